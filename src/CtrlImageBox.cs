using System.Windows.Forms;

namespace ImageConverter
{
    /// <summary>
    /// A picture above a read-only grid of the image's details.
    /// </summary>
    public partial class CtrlImageBox : UserControl
    {
        public CtrlImageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the image of custImg; a null or image-less one clears the picture and the details.
        /// </summary>
        public void SetImageConverter(CustomImage custImg)
        {
            if (custImg == null || custImg.Image == null)
            {
                picBox.BackgroundImage = null;
                dgDetails.DataSource = null;
            }
            else
            {
                picBox.BackgroundImage = custImg.Image;
            }
        }
    }
}
