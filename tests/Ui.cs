using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevitDeploymentUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RevitDeploymentUtility.Tests
{
    // Drives the program's windows as a user does.
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Form1 as Program creates it, shown.
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        // Clicks the License Agreement button and answers the window with "btnAccept" or "btnDecline".
        public static void AnswerAgreement(Form1 form, string button)
        {
            Find<Button>(form, "btnEULA").PerformClick();
            LicenseAgreement eula = Application.OpenForms.OfType<LicenseAgreement>().Single();
            Find<Button>(eula, button).PerformClick();
        }

        // Accepts the agreement, selects the tab, fills the path fields (name, text pairs) and
        // clicks Execute; returns the message shown (Mono's MessageBox keeps it in msgbox_text).
        public static string Execute(string tab, params string[] fields)
        {
            using (Form1 form = Start())
            {
                AnswerAgreement(form, "btnAccept");
                TabControl tabs = Find<TabControl>(form, "tabControl");
                tabs.SelectedTab = Find<TabPage>(form, tab);
                for (int i = 0; i < fields.Length; i += 2)
                {
                    Find<Control>(form, fields[i]).Text = fields[i + 1];
                }
                string text = null;
                WhileModal(
                  () => Find<Button>(form, "btnExecute").PerformClick(),
                  box =>
                  {
                      text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                      box.DialogResult = DialogResult.OK;
                  });
                return text;
            }
        }

        // Runs click and hands the first modal window that opens meanwhile to answer.
        public static void WhileModal(Action click, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (open != null)
                {
                    timer.Stop();
                    answer(open);
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                // a click that throws must not leave the timer to answer the next test's window
                timer.Stop();
                timer.Dispose();
            }
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }
    }
}
