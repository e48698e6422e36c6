using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BlankControllerWriter.Dlg;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlankControllerWriter.Tests
{
    /// <summary>DlgMain shown on a stand-in file of its own, driven through its buttons.</summary>
    internal sealed class Wizard : IDisposable
    {
        public readonly DlgMain Dlg;
        public readonly string StandInFile = Path.GetTempFileName();
        /// <summary>The title of every modal window (message box, dialog) that has opened.</summary>
        public readonly List<string> Modals = new List<string>();
        /// <summary>What is done to a modal window before it is closed with OK.</summary>
        public Action<Form> Answer = form => { };
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Wizard(params string[] controllers)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            if (controllers.Length == 0) File.Delete(StandInFile);
            else File.WriteAllLines(StandInFile, controllers);
            Environment.SetEnvironmentVariable("SERIAL_STANDIN", StandInFile);
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    Modals.Add(form.Text);
                    Answer(form);
                    form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            Dlg = new DlgMain();
            Dlg.Show();
            Application.DoEvents();
        }

        public T Find<T>(string name) where T : Control => (T)Dlg.Controls.Find(name, true).Single();

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a control's event as a user's click or pick does.</summary>
        public static void Raise(Control control, string onEvent)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>OK on the connect page, then waits for the search to end.</summary>
        public void Search()
        {
            Click("BtnCenter");
            while (Find<PageConnectController>("PageConnectController").BackgroundWorker.IsBusy)
                Application.DoEvents();
            Application.DoEvents();
        }

        /// <summary>From the start: search, choose the found controller at this place, Next.</summary>
        public void ChooseController(int place)
        {
            Search();
            Find<ListView>("ListControllers").Items[place].Selected = true;
            Click("BtnRight");
        }

        public void Dispose()
        {
            timer.Dispose();
            Dlg.Dispose();
            File.Delete(StandInFile);
        }
    }
}
