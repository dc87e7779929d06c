using System.Windows.Forms;

namespace NewsGrabber.Update
{
    //Shown by UpdateManager when the program is up to date
    public partial class frmNoUpdates : Form
    {
        public frmNoUpdates()
        {
            InitializeComponent();
        }
    }
}
