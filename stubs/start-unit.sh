#!/usr/bin/env bash
# Stand-in for the Jupiter unit's network side: starts, stops or reports the unit's FTP server.
#
#   stubs/start-unit.sh [start]   start the unit (a fresh copy of stubs/unit, served on 127.0.0.1 port 21)
#   stubs/start-unit.sh stop      stop it
#   stubs/start-unit.sh status    say whether it runs (exit status 0 when it does)
#
# The unit is Debian's python3-pyftpdlib serving, to anonymous users with read and write rights, a copy of
# stubs/unit made at each start in $JUPITER_UNIT_DIR/root (default /tmp/jupiter-unit/root), so the program's
# uploads never touch the repository; they stay there after a stop, until the next start. The server puts itself
# in the background and writes its pid to $JUPITER_UNIT_DIR/ftpd.pid and its log to $JUPITER_UNIT_DIR/ftpd.log.
# Its greeting names the folder it serves; the unit's native stand-in (stubs/HostControl) reads the greeting to
# connect and keeps the unit's DSP state backup in that folder. Port 21 needs root.
set -euo pipefail

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
run_dir="${JUPITER_UNIT_DIR:-/tmp/jupiter-unit}"
root="$run_dir/root"
pid_file="$run_dir/ftpd.pid"
log_file="$run_dir/ftpd.log"
python="${JUPITER_UNIT_PYTHON:-/usr/bin/python3}"   # Debian's python, the one python3-pyftpdlib installs into

running_pid() {
    local pid
    [ -f "$pid_file" ] || return 1
    pid="$(cat "$pid_file")"
    [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null || return 1
    echo "$pid"
}

start() {
    local pid
    if pid="$(running_pid)"; then
        echo "The unit is already running (pid $pid), serving $root."
        return 0
    fi
    rm -f "$pid_file"
    if [ -e "$root" ] && [ ! -e "$run_dir/.jupiter-unit" ]; then
        echo "$root exists and was not made by this script; not replacing it." >&2
        return 1
    fi
    touch "$run_dir/.jupiter-unit"
    rm -rf "$root"
    mkdir -p "$root"
    cp -R "$here/unit/." "$root/"
    mkdir -p "$root/home/mars/presets" "$root/home/mars/firmware" "$root/home/httpd"

    # The server writes its pid file once it listens, then serves until it is stopped.
    nohup "$python" - "$root" "$pid_file" >"$log_file" 2>&1 <<'PYTHON' &
import logging, os, sys, warnings
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

root, pid_file = sys.argv[1], sys.argv[2]
logging.basicConfig(level=logging.INFO, format="%(asctime)s %(message)s")
warnings.simplefilter("ignore", RuntimeWarning)  # anonymous write is what the unit offers
authorizer = DummyAuthorizer()
authorizer.add_anonymous(root, perm="elradfmwMT")
handler = FTPHandler
handler.authorizer = authorizer
handler.banner = "Jupiter unit stand-in ready (unit folder: %s)" % root
server = FTPServer(("127.0.0.1", 21), handler)
with open(pid_file, "w") as f:
    f.write("%d\n" % os.getpid())
server.serve_forever()
PYTHON

    for _ in $(seq 1 100); do
        if pid="$(running_pid)"; then
            echo "The unit is running (pid $pid), serving $root on ftp://127.0.0.1/."
            return 0
        fi
        if ! jobs -r | grep -q .; then
            break
        fi
        sleep 0.1
    done
    echo "The unit did not start; its log ($log_file) says:" >&2
    tail -n 20 "$log_file" >&2 || true
    return 1
}

stop() {
    local pid
    if ! pid="$(running_pid)"; then
        rm -f "$pid_file"
        echo "The unit is not running."
        return 0
    fi
    kill "$pid"
    for _ in $(seq 1 50); do
        kill -0 "$pid" 2>/dev/null || break
        sleep 0.1
    done
    rm -f "$pid_file"
    echo "The unit is stopped."
}

status() {
    local pid
    if pid="$(running_pid)"; then
        echo "The unit is running (pid $pid), serving $root."
    else
        echo "The unit is not running."
        return 1
    fi
}

mkdir -p "$run_dir"
case "${1:-start}" in
    start) start ;;
    stop) stop ;;
    status) status ;;
    *) echo "usage: $0 [start|stop|status]" >&2; exit 2 ;;
esac
