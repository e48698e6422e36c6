/*
 * Runs the controller search for this wizard page and sends the user on based on its result. The
 * constructor hooks a caller-supplied DoWork handler onto the page's BackgroundWorker.
 * OnFollowingPage empties dlgMain.WritableControllers and starts that worker instead of advancing.
 * Progress reports update the bar and two labels. The completion handler either moves to the
 * SelectControllers page or shows a message and brings back the OK button.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ActController2.Serial.Protocol;
using BlankControllerWriter.Properties;

namespace BlankControllerWriter.Dlg
{
    public partial class PageConnectController : ProcessPageControl
    {
        public BackgroundWorker BackgroundWorker;

        public PageConnectController()
        {
        }

        /// <summary>
        /// The search itself is the handler passed in here. The completion handler casts the
        /// e.Result it leaves to SerialErrorCode, so the handler must set Result to one; it also
        /// checks what the handler left in dlgMain.WritableControllers.
        /// </summary>
        public PageConnectController(
            CultureInfo culture,
            DlgMain parent,
            int index,
            DoWorkEventHandler doWorkEvent
        ) : base(culture, parent, index)
        {
            InitializeComponent();
            BackgroundWorker.DoWork += doWorkEvent;
        }

        /// <summary>
        /// Returns false so the wizard stays on this page; only the completion handler moves on,
        /// and only after the search succeeds.
        /// </summary>
        public override bool OnFollowingPage()
        {
            base.OnFollowingPage();
            SearchController();

            return false;
        }

        public override void OnLoadPage()
        {
            base.OnLoadPage();
            dlgMain.VisibleButton(HorizontalAlignment.Left, false);
            dlgMain.VisibleButton(HorizontalAlignment.Center, true, "OK");
            dlgMain.VisibleButton(HorizontalAlignment.Right, false);

            ProgressBar.Value = 0;
            ProgressBar.Visible = false;
            LblInfo.Text = string.Empty;
            LblInfo.Visible = false;
            LblProgress.Text = string.Empty;
            LblProgress.Visible = false;
        }

        /// <summary>
        /// Hiding the OK button keeps a second start out while the worker is busy, since
        /// RunWorkerAsync would throw then. The list is emptied so only controllers found by this
        /// run are judged on completion.
        /// </summary>
        private void SearchController()
        {
            dlgMain.VisibleButton(HorizontalAlignment.Center, false);

            ProgressBar.Value = 0;
            ProgressBar.Visible = true;
            LblInfo.Text = string.Empty;
            LblInfo.Visible = true;
            LblProgress.Text = string.Empty;
            LblProgress.Visible = true;

            dlgMain.WritableControllers.Clear();
            BackgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_ProgressChanged(
            object sender,
            ProgressChangedEventArgs e
        )
        {
            // The range check uses the new maximum, which replaces the bar's below.
            if (e.UserState is ProgressUserState progressUserState)
                if (ProgressBar.Minimum <= e.ProgressPercentage
                    && e.ProgressPercentage <= progressUserState.ProgressMax)
                {
                    // Maximum is raised by one so Value can be set to p+1 without leaving the
                    // range, even when p equals ProgressMax. Both are then stepped back to the
                    // target: for max 10 and p 10 the steps are Maximum 11, Value 11, Maximum 10,
                    // Value 10.
                    ProgressBar.Maximum = progressUserState.ProgressMax;
                    ProgressBar.Maximum++;
                    ProgressBar.Value = e.ProgressPercentage + 1;
                    ProgressBar.Maximum--;
                    ProgressBar.Value = e.ProgressPercentage;

                    // Refresh repaints the bar at once rather than waiting for the next paint
                    // message.
                    ProgressBar.Refresh();

                    LblProgress.Text = progressUserState.TextProgress;
                    LblInfo.Text = progressUserState.TextInfo;
                }
        }

        private void BackgroundWorker_RunWorkerCompleted(
            object sender,
            RunWorkerCompletedEventArgs e
        )
        {
            var homePanelPage = false;

            // A cancelled search is reported as information, not an error, and the user stays on
            // this page.
            if (e.Cancelled)
            {
                homePanelPage = true;
                MessageBox.Show(Resources.MsgCanceled, Resources.MsgInfoTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            // Nor after the search threw, since the getter rethrows its error.
            else if (e.Error != null || dlgMain.WritableControllers.Count == 0
                || (SerialProtocol.SerialErrorCode)e.Result != SerialProtocol.SerialErrorCode.NoError)
            {
                homePanelPage = true;
                MessageBox.Show(Resources.MsgCommsTimeout, Resources.MsgErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                // Failure is assumed until an entry with at least one controller is found; entries
                // whose Controllers lists are all empty still count as no writable controller.
                homePanelPage = true;
                // プロポの書き込み可能コントローラが見つかったか。
                foreach (var controller in dlgMain.WritableControllers)
                    if (controller.Controllers.Count > 0)
                    {
                        homePanelPage = false;
                        break;
                    }

                if (homePanelPage)
                    MessageBox.Show(Resources.MsgConnectBlankController, Resources.MsgErrorTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
            }

            // Every failing branch brings back the OK button that SearchController hid; success
            // moves to the SelectControllers page.
            if (homePanelPage)
                dlgMain.VisibleButton(HorizontalAlignment.Center, true, "OK");
            else
                dlgMain.ShowPanelPage(DlgMain.PanelPage.SelectControllers);

            // The progress controls are hidden whatever the outcome.
            LblInfo.Visible = false;
            LblProgress.Visible = false;
            ProgressBar.Visible = false;
        }
    }
}
