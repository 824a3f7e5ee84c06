/*
 * UI tests that build Form1 through the Ui helpers. They check its locked start-up state, the
 * effect of answering the license agreement, and the browse control's dialog round trip.
 */
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using RevitDeploymentUtility.Properties;
using Xunit;

namespace RevitDeploymentUtility.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartsLockedWithTheResourceTexts()
        {
            using (Form1 form = Ui.Start())
            {
                Assert.Equal(Resources.Title, form.Text);
                Assert.False(Ui.Find<Button>(form, "btnExecute").Enabled);
                Assert.False(Ui.Find<TabControl>(form, "tabControl").Enabled);
                Assert.True(Ui.Find<Label>(form, "label5").Visible);
                Assert.Equal(Resources.labelEULAPrompt, Ui.Find<Label>(form, "label5").Text);
                foreach (string[] pair in new[] {
                  new[] { "label1", "ffeRevitIni" }, new[] { "label2", "ffeOldIniFileXML" },
                  new[] { "label3", "ffeNewIniFileXML" }, new[] { "label4", "ffeMasterDocument" } })
                {
                    // Each label must end left of the control it names, so a label never overlaps
                    // its path box; the control name is the failure message.
                    Assert.True(Ui.Find<Label>(form, pair[0]).Right < Ui.Find<Control>(form, pair[1]).Left, pair[1]);
                }
            }
        }

        [Fact]
        public void AcceptUnlocksAndDeclineLocks()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.AnswerAgreement(form, "btnAccept");
                Assert.True(Ui.Find<Button>(form, "btnExecute").Enabled);
                Assert.True(Ui.Find<TabControl>(form, "tabControl").Enabled);
                Assert.False(Ui.Find<Label>(form, "label5").Visible);
                // No LicenseAgreement form may stay open after it is answered.
                Assert.Empty(Application.OpenForms.OfType<LicenseAgreement>());

                // Declining after accepting must lock the form again, so the answer is not
                // one-way.
                Ui.AnswerAgreement(form, "btnDecline");
                Assert.False(Ui.Find<Button>(form, "btnExecute").Enabled);
                Assert.False(Ui.Find<TabControl>(form, "tabControl").Enabled);
                Assert.True(Ui.Find<Label>(form, "label5").Visible);
            }
        }

        [Fact]
        public void BrowseFillsThePathOnOkAndKeepsItOnCancel()
        {
            string file = System.IO.Path.Combine(Ui.NewFolder(), "custom.ini");
            // The file exists, so the dialog accepts its name even when it requires an existing
            // file.
            System.IO.File.WriteAllText(file, "[A]");
            using (Form1 form = Ui.Start())
            {
                Ui.AnswerAgreement(form, "btnAccept");
                FileFolderEdit edit = Ui.Find<FileFolderEdit>(form, "ffeRevitIni");
                Button browse = Ui.Find<Button>(edit, "btnBrowse");

                Ui.WhileModal(browse.PerformClick, dialog => Answer(dialog, file, "Open"));
                Assert.Equal(file, edit.Text);

                // A different name is typed before Cancel, so an unchanged Text shows that Cancel
                // writes nothing back.
                Ui.WhileModal(browse.PerformClick, dialog => Answer(dialog, "/elsewhere.ini", "Cancel"));
                Assert.Equal(file, edit.Text);
            }
        }

        // Types the name into the file dialog's file name box and presses the button.
        static void Answer(Form dialog, string name, string button)
        {
            Control[] all = Descendants(dialog).ToArray();
            // Single throws unless the dialog holds exactly one DropDown-style combo box and one
            // button with the given text, so a changed dialog layout fails loudly instead of
            // clicking the wrong control.
            all.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
            all.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            // Pre-order walk: each child comes before its own descendants, at any depth.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
