/*
 * Asks for another range name when the given one exists, pre-filling it; NewName is the box's text
 * as typed.
 */
using System.Windows.Forms;

namespace EvbeRia
{
    public partial class FrmNmRng : Form
    {
        public FrmNmRng(string rngName)
        {
            InitializeComponent();
            this.lblMessage.Text = "\"" + rngName + "\" already exists.\nEnter another name:";
            this.txtBxNewName.Text = rngName;
        }

        public string NewName => this.txtBxNewName.Text;
    }
}
