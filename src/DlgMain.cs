using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ActController2.Serial.Protocol;
using BlankControllerWriter.Ctrl;
using BlankControllerWriter.Properties;
using JXCController;

namespace BlankControllerWriter.Dlg
{
    public partial class DlgMain : Form
    {
        private const int StationCount = 16;

        public enum PanelPage
        {
            ConnectController,
            SelectControllers,
            SelectActuator
        }

        /// <summary>A port on which a controller answered, with its blank controllers.</summary>
        public class WritableController
        {
            public List<JxcController> Controllers { get; } = new List<JxcController>();
        }

        private readonly List<ProcessPageControl> pages;
        private readonly PageConnectController pageConnectController;
        private ProcessPageControl currentPage;
        private List<string> selectableControllerName;

        public List<WritableController> WritableControllers { get; } = new List<WritableController>();

        /// <summary>The controller chosen on the SelectControllers page.</summary>
        public object currentSlave;

        public string WriteActuatorName { get; set; }
        public string WriteControllerName { get; set; }
        public bool IsWriteDone { get; set; }

        public DlgMain()
        {
            InitializeComponent();
            var culture = CultureInfo.CurrentUICulture;
            pageConnectController = new PageConnectController(culture, this, (int)PanelPage.ConnectController,
                SearchControllers);
            pages = new List<ProcessPageControl>
            {
                pageConnectController,
                new PageSelectControllers(culture, this, (int)PanelPage.SelectControllers),
                new PageSelectActuator(culture, this, (int)PanelPage.SelectActuator)
            };
            foreach (var page in pages)
            {
                page.Visible = false;
                PanelPages.Controls.Add(page);
                page.InitToolTip(ToolTip);
                page.Initialize();
            }

            ShowPanelPage(PanelPage.ConnectController);
        }

        public void ShowPanelPage(PanelPage panelPage)
        {
            currentPage = pages[(int)panelPage];
            foreach (var page in pages) page.Visible = page == currentPage;
            currentPage.OnLoadPage();
        }

        public void VisibleButton(HorizontalAlignment align, bool visible, string text = null)
        {
            var button = GetButton(align);
            button.Visible = visible;
            if (visible) button.Enabled = true;
            if (text != null) button.Text = text;
        }

        public void EnableButton(HorizontalAlignment align, bool enable) => GetButton(align).Enabled = enable;

        private Button GetButton(HorizontalAlignment align) =>
            align == HorizontalAlignment.Left ? BtnLeft : align == HorizontalAlignment.Center ? BtnCenter : BtnRight;

        /// <summary>The controller types of the actuator table, each once, in file order.</summary>
        public List<string> GetSelectableControllerName() =>
            selectableControllerName ??
            (selectableControllerName = DataGridSelectActuator.ActuatorTable.Select(row => row[0]).Distinct().ToList());

        private void BtnLeft_Click(object sender, System.EventArgs e)
        {
            if (currentPage.OnPreviousPage()) ShowPanelPage((PanelPage)(currentPage.PageIndex - 1));
        }

        private void BtnFollowing_Click(object sender, System.EventArgs e)
        {
            if (!currentPage.OnFollowingPage()) return;
            if (currentPage.PageIndex < pages.Count - 1)
                ShowPanelPage((PanelPage)(currentPage.PageIndex + 1));
            else
                WriteActuator();
        }

        private void WriteActuator()
        {
            var slave = (JxcController)currentSlave;
            if (!IsWriteDone)
                IsWriteDone = SerialProtocol.WriteActuator(slave.PortName, slave.Station, WriteControllerName,
                    WriteActuatorName) == SerialProtocol.SerialErrorCode.NoError;
            if (IsWriteDone)
                MessageBox.Show(string.Format(Resources.MsgWriteDone, WriteActuatorName), Resources.MsgInfoTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show(Resources.MsgWriteFailed, Resources.MsgErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The search handed to PageConnectController; runs on its worker thread and asks every
        /// station of every port for its controller.
        /// </summary>
        private void SearchControllers(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            var ports = SerialProtocol.GetPortNames();
            var progressMax = ports.Length * StationCount;
            var progress = 0;
            e.Result = SerialProtocol.SerialErrorCode.NoError;
            foreach (var port in ports)
            {
                WritableController writable = null;
                for (var station = 1; station <= StationCount; station++)
                {
                    progress++;
                    worker.ReportProgress(progress, new ProgressUserState
                    {
                        ProgressMax = progressMax,
                        TextProgress = progress + "/" + progressMax,
                        TextInfo = string.Format(Resources.TextSearchInfo, port, station)
                    });
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    var error = SerialProtocol.ReadController(port, station, out var controllerName,
                        out var actuatorName);
                    if (error != SerialProtocol.SerialErrorCode.NoError)
                    {
                        // A silent station is only an empty address; any other failure is reported.
                        if (error != SerialProtocol.SerialErrorCode.Timeout) e.Result = error;
                        continue;
                    }

                    if (writable == null)
                        WritableControllers.Add(writable = new WritableController());
                    if (actuatorName.Length == 0)
                        writable.Controllers.Add(new JxcController
                            { BlankControllerName = controllerName, PortName = port, Station = station });
                }
            }
        }

        private void DlgMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running search is cancelled first; the window stays open until it has stopped.
            if (pageConnectController.BackgroundWorker.IsBusy)
            {
                pageConnectController.BackgroundWorker.CancelAsync();
                e.Cancel = true;
            }
        }
    }
}
