using System.Windows.Forms;

namespace NORVEVEX
{
    /// <summary>
    /// Asks for the language: English closes it with Yes, Português with No.
    /// </summary>
    public partial class CULTURE : Form
    {
        public CULTURE()
        {
            InitializeComponent();
        }
    }
}
