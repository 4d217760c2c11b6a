using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Xunit;

// Mono's Windows Forms is not safe for forms on several threads at once: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Wizards
{
    /// <summary>
    /// Drives a wizard form as a user does: its own buttons and page controls, found by their names
    /// (a page's controls are found only while the page is shown).
    /// </summary>
    static class WizardDriver
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Clicks the button; a dialog or message box it opens that nobody answers within 20 s is
        /// cancelled and fails the test, instead of waiting for ever.
        /// </summary>
        public static void Click(Control root, string name)
        {
            Button button = Find<Button>(root, name);
            Dictionary<Form, DateTime> opened = new Dictionary<Form, DateTime>();
            List<string> unanswered = new List<string>();
            using (Timer guard = new Timer())
            {
                guard.Interval = 250;
                guard.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (!opened.ContainsKey(dialog))
                            opened[dialog] = DateTime.Now;
                        else if (DateTime.Now - opened[dialog] > TimeSpan.FromSeconds(20))
                        {
                            unanswered.Add(TextOf(dialog));
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                guard.Start();
                button.PerformClick();
            }
            Pump();
            Assert.True(unanswered.Count == 0, "Left unanswered: " + string.Join(" | ", unanswered));
        }

        public static void Next(Control form)
        {
            Click(form, "btnNext");
        }

        public static WizardPageBase Page(Control form)
        {
            return Find<Panel>(form, "pnlBody").Controls.OfType<WizardPageBase>().Single();
        }

        /// <summary>
        /// Raises a mouse handler (OnMouseDown, OnMouseMove, OnMouseUp) of control at a point of its own.
        /// </summary>
        public static void Mouse(Control control, string handler, Point at)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>
        /// Runs action, answering every message box it shows with answer; returns their texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        texts.Add(TextOf(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        private static string TextOf(Form box)
        {
            object text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
            return (string)text ?? box.Text;
        }

        /// <summary>
        /// Runs action, handing each dialog of type T that it shows to handle, once.
        /// </summary>
        public static void Handling<T>(Action<T> handle, Action action) where T : Form
        {
            HashSet<T> handled = new HashSet<T>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (T dialog in Application.OpenForms.OfType<T>().Where(f => f.Visible && handled.Add(f)).ToList())
                        handle(dialog);
                };
                timer.Start();
                action();
            }
            Assert.NotEmpty(handled);
        }
    }
}
