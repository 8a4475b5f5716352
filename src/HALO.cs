/*
 * Main window whose static fields hold the lighting settings that Welcome reads from and writes to
 * the settings file. Closing it saves those settings and then closes the splash, which ends the
 * program.
 */
using System.Windows.Forms;

namespace USB_RGB
{
    public partial class HALO : Form
    {
        public HALO()
        {
            InitializeComponent();
        }
        public static int MODE;
        public static int RGB_BUF_length;
        public static int R;
        public static int G;
        public static int B;
        public static int BR;
        public static int PE;
        /// <summary>
        /// There are 9000 rows of four bytes each, and they are saved to the file one column at a
        /// time.
        /// </summary>
        public static byte[,] RGB_BUF = new byte[9000, 4];

        private void HALO_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The hidden splash is the form that Application.Run waits on.
            Welcome.Write_Setup();
            Class1.F_Welcome.Close();
        }
    }
}
