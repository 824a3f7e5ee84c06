/*
 * A dialog that shows the license text from resources and, when Accept or Decline is clicked,
 * reports the answer through AcceptedHandler and then closes itself.
 */
#region Namespaces
using System;
using RevitDeploymentUtility.Properties;
#endregion

namespace RevitDeploymentUtility
{
    public partial class LicenseAgreement : System.Windows.Forms.Form
    {
        ///
        /// Raised with true on Accept and false on Decline
        ///
        public event LicenseAcceptedEventHandler AcceptedHandler;

        public LicenseAgreement()
        {
            InitializeComponent();

            this.Text = Resources.btnEULA;
            txtLicense.Text = Resources.LicenseText;
        }

        private void OnAccept(object sender, EventArgs e)
        {
            AnswerAgreement(true);
        }

        private void OnDecline(object sender, EventArgs e)
        {
            AnswerAgreement(false);
        }

        private void AnswerAgreement(bool Accepted)
        {
            // With no subscriber the answer is dropped, but the dialog still closes.
            if (AcceptedHandler != null)
            {
                AcceptedHandler(Accepted);
            }

            // Close runs after the handler, so subscribers see the form still open.
            Close();
        }
    }
}
