using System;
using System.Collections.Generic;
using System.Linq;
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

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Pump();
        }

        public static void Next(Control form)
        {
            Click(form, "btnNext");
        }

        public static WizardPageBase Page(Control form)
        {
            return Find<Panel>(form, "pnlBody").Controls.OfType<WizardPageBase>().Single();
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
                        object text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(box);
                        texts.Add((string)text ?? box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
