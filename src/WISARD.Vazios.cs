/*
 * Holds empty label click and panel paint handlers for the WISARD form, so raising these events
 * does nothing.
 */
using System;
using System.Windows.Forms;

namespace NORVEVEX
{
    public partial class WISARD : Form
    {
        private void radLabel3_Click(object sender, EventArgs e)
        {

        }

        private void radLabel4_Click(object sender, EventArgs e)
        {

        }

        private void radLabel7_Click(object sender, EventArgs e)
        {

        }

        private void radLabel9_Click(object sender, EventArgs e)
        {

        }

        private void panel16_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
