using System.Windows.Forms;

namespace VideoWall
{
    public class About : Form
    {
        Main p;
        public About(Main P) { p = P; }
    }
}
