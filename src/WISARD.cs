using System.Windows.Forms;

namespace NORVEVEX
{
    public partial class WISARD : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Current process number; 0 until one is assigned.
        /// </summary>
        public long nprocesso = 0;
        //Define se o usario esta editando uma foto na janela popup
        public int editoufoto = 0;

        /// <summary>
        /// Partial class; InitializeComponent comes from the designer half and builds the window's
        /// controls.
        /// </summary>
        public WISARD()
        {
            InitializeComponent();
        }
    }
}
