// Stand-in for System.Windows.Forms.AxHost. There is no COM on this machine, and Mono's AxHost cannot create its
// window off Windows. Each wrapper namespace (AxCONTROLPANELACTIVEXLib, AxXtremeCalendarControl) declares an
// AxHost deriving from this class; a type of the enclosing namespace is found before System.Windows.Forms.AxHost,
// so the wrappers compile and run unchanged. The OCX behind a CLSID is the managed stand-in class of this assembly
// that carries the same Guid.
namespace Stubs.ActiveX
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// An OCX stand-in that raises events implements this, so that ConnectionPointCookie can hand it its sink.
    /// </summary>
    public interface IEventSource
    {
        void Advise(object sink, Type eventInterface);
        void Unadvise(object sink);
    }

    public abstract class ActiveXHost : Control, ISupportInitialize
    {
        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private string val;

            public ClsidAttribute(string clsid)
            {
                val = clsid;
            }

            public string Value
            {
                get { return val; }
            }
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(String.Format("The ActiveX control is not created: {0} ({1}).", name, kind))
            {
            }

            public InvalidActiveXStateException()
            {
            }
        }

        public class ConnectionPointCookie
        {
            private IEventSource source;
            private object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                this.source = source as IEventSource;
                if (this.source == null)
                    throw new ArgumentException("The object has no connection point for " + eventInterface.Name);
                this.sink = sink;
                this.source.Advise(sink, eventInterface);
            }

            public void Disconnect()
            {
                if (source != null)
                    source.Unadvise(sink);
                source = null;
                sink = null;
            }
        }

        protected delegate void AboutBoxDelegate();

        private static Dictionary<Guid, Type> standIns;

        private Guid clsid;
        private object instance;
        private int initCount;
        private AboutBoxDelegate aboutBoxDelegate;

        protected ActiveXHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public new virtual bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate = d;
        }

        public void ShowAboutBox()
        {
            if (aboutBoxDelegate != null)
                aboutBoxDelegate();
        }

        /// <summary>
        /// The OCX object, created on first use from the stand-in class registered under this control's CLSID.
        /// </summary>
        public object GetOcx()
        {
            CreateInstance();
            return instance;
        }

        protected bool PropsValid()
        {
            return instance != null;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                CreateInstance();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            CreateInstance();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                IDisposable disposable = instance as IDisposable;
                instance = null;
                if (disposable != null && !(disposable is Control))
                    disposable.Dispose();
            }
            base.Dispose(disposing);
        }

        private void CreateInstance()
        {
            if (instance != null)
                return;
            Type type = findStandIn(clsid);
            if (type == null)
                throw new InvalidActiveXStateException(clsid.ToString("B"), ActiveXInvokeKind.MethodInvoke);
            instance = Activator.CreateInstance(type);
            Control view = instance as Control;
            if (view != null)
            {
                view.Dock = DockStyle.Fill;
                Controls.Add(view);
            }
            AttachInterfaces();
            CreateSink();
        }

        private static Type findStandIn(Guid clsid)
        {
            // The map is built once, on the first lookup, and covers only concrete classes of this
            // assembly that are not COM imports. If two such classes carry the same Guid, the one
            // enumerated later wins.
            if (standIns == null)
            {
                standIns = new Dictionary<Guid, Type>();
                foreach (Type t in typeof(ActiveXHost).Assembly.GetTypes())
                {
                    GuidAttribute guid = (GuidAttribute)Attribute.GetCustomAttribute(t, typeof(GuidAttribute));
                    if (guid != null && t.IsClass && !t.IsAbstract && !t.IsImport)
                        standIns[new Guid(guid.Value)] = t;
                }
            }
            Type type;
            return standIns.TryGetValue(clsid, out type) ? type : null;
        }
    }
}

namespace AxCONTROLPANELACTIVEXLib
{
    /// <summary>The AxHost that the control-panel wrapper finds first (see Stubs.ActiveX.ActiveXHost).</summary>
    public abstract class AxHost : Stubs.ActiveX.ActiveXHost
    {
        protected AxHost(string clsid)
            : base(clsid)
        {
        }
    }
}

namespace AxXtremeCalendarControl
{
    /// <summary>The AxHost that the calendar wrappers find first (see Stubs.ActiveX.ActiveXHost).</summary>
    public abstract class AxHost : Stubs.ActiveX.ActiveXHost
    {
        protected AxHost(string clsid)
            : base(clsid)
        {
        }
    }
}
