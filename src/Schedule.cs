using System.Windows.Forms;

namespace VideoWall
{
    public class Schedule : Form
    {
        Main p;
        public Schedule(Main P) { p = P; }
    }
}
