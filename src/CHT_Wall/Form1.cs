/*
 * Window form whose constructor only runs the designer-generated initialization.
 */
using System.Windows.Forms;

namespace CHT_Wall
{
    public partial class Form1 : Form
    {

        public Form1()
        {

            InitializeComponent();
        }

    }
}
