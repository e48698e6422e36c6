// Stand-in for the outside serial library's progress report: what a search hands to
// ReportProgress.
namespace ActController2.Serial.Protocol
{
    public class ProgressUserState
    {
        public int ProgressMax { get; set; }
        public string TextProgress { get; set; }
        public string TextInfo { get; set; }
    }
}
