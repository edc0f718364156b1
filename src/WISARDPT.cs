/*
 * Windows Forms window exposing two public numeric fields, both zero until callers set them.
 */
using System.Windows.Forms;

namespace NORVEVEX
{
    public partial class WISARDPT : Form
    {
        public long nprocesso = 0;
        public int editoufoto = 0;

        public WISARDPT()
        {
            InitializeComponent();
        }
    }
}
