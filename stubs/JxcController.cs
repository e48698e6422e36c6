// Stand-in for the outside library's controller: the blank controller's type and where it
// answers.
namespace JXCController
{
    public class JxcController
    {
        public string BlankControllerName { get; set; }
        public string PortName { get; set; }
        public int Station { get; set; }
    }
}
