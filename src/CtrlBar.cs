using System;
using System.Windows.Forms;

namespace ImageConverter
{
    /// <summary>
    /// The quality value, 0 to 100: a bar the user drags, with the number beside it.
    /// </summary>
    public partial class CtrlBar : UserControl
    {
        public CtrlBar()
        {
            InitializeComponent();
        }

        public short BarValue
        {
            get { return (short)trkValue.Value; }
            set { trkValue.Value = value; }
        }

        private void trkValue_ValueChanged(object sender, EventArgs e)
        {
            lblValue.Text = trkValue.Value.ToString();
        }
    }
}
