/*
 * Shows a splash form that reveals six images one per timer tick, then loads saved settings into
 * HALO's static fields and switches to the HALO form. Settings are kept in a fixed-size binary
 * file. Write_Setup packs HALO's seven integers and its 9000 × 4 color bytes into the shared
 * buffer INI_BUF, and ini_Save writes the buffer out. Read_Setup has ini_Read fill the buffer,
 * then unpacks it at the same PT_* offsets. Integers are stored big-endian with each byte XORed
 * with 0x0f, and color bytes are copied unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace USB_RGB
{
    public partial class Welcome : Form
    {
        public Welcome()
        {
            InitializeComponent();
        }
        public static string fileName_INI = Application.StartupPath + "\\HALO.INI";
        /// <summary>
        /// Byte offsets into INI_BUF, 4 bytes per integer: MODE 0, length 4, R 8, G 12, B 16, BR
        /// 20, PE 24, and the color table from 28.
        /// </summary>
        public static int PT_system = 0x00;
        public static int PT_MODE = PT_system;
        public static int PT_length = PT_MODE + 4;
        public static int PT_R = PT_length + 4;
        public static int PT_G = PT_R + 4;
        public static int PT_B = PT_G + 4;
        public static int PT_BR = PT_B + 4;
        public static int PT_PE = PT_BR + 4;
        public static int PT_RGB = PT_PE + 4;
        /// <summary>
        /// 9000 × 4 color bytes follow, so PT_LAST is 28 + 36000 = 36028, which is both the buffer
        /// size and the exact file length written and expected.
        /// </summary>
        public static int PT_LAST = PT_RGB + 9000 * 4;
        public static byte[] INI_BUF = new byte[PT_LAST];

        private void Welcome_Load(object sender, EventArgs e)
        {
            // Creates the HALO form that timer1_Tick shows at step 7.
            Class1.F_HALO = new HALO();
        }
        /// <summary>
        /// Disposes the designer's container, which owns the image list and timer, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private int Welcome_num = 0;
        private void Welcome_Paint(object sender, PaintEventArgs e)
        {
           
        }

        /// <summary>
        /// At 500 ms per tick, step 0 is idle, steps 1 to 6 reveal the images one by one, and step
        /// 7 loads settings and swaps forms; later steps match no case.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (Welcome_num)
            {
                case 0:
                    break;
                case 1:
                    pictureBox_1.Visible = true;
                    break;
                case 2:
                    pictureBox_2.Visible = true;
                    break;
                case 3:
                    pictureBox_3.Visible = true;
                    break;
                case 4:
                    pictureBox_4.Visible = true;
                    break;
                case 5:
                    pictureBox_5.Visible = true;
                    break;
                case 6:
                    pictureBox_6.Visible = true;
                    break;
                case 7:
                    // Runs before Show, so HALO's static fields already hold the file's values
                    // when the file is whole.
                    Read_Setup();
                    Class1.F_Welcome.Hide();
                    Class1.F_HALO.Show();
                    break;
            }
            Welcome_num = Welcome_num + 1;
        }
        public bool Read_Setup()
        {
            // With no file, or a short one, HALO keeps whatever values it already had.
            if (System.IO.File.Exists(fileName_INI) && ini_Read())
            {
                Byte_TO_Int32(PT_MODE, ref HALO.MODE, INI_BUF);

                Byte_TO_Int32(PT_length, ref HALO.RGB_BUF_length, INI_BUF);
                Byte_TO_Int32(PT_R, ref HALO.R, INI_BUF);
                Byte_TO_Int32(PT_G, ref HALO.G, INI_BUF);
                Byte_TO_Int32(PT_B, ref HALO.B, INI_BUF);
                Byte_TO_Int32(PT_BR, ref HALO.BR, INI_BUF);
                Byte_TO_Int32(PT_PE, ref HALO.PE, INI_BUF);
                // The color table is stored column by column, so RGB_BUF[5, 1] comes from byte 28
                // + 1 × 9000 + 5 = 9033.
                for (int j = 0; j < 4; j++)
                {
                    for (int i = 0; i < 9000; i++)
                    {
                        HALO.RGB_BUF[i, j] = INI_BUF[j * 9000 + i + PT_RGB];
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        public static void Write_Setup()
        {
            Int32_TO_Byte(PT_MODE, HALO.MODE, ref INI_BUF);

            Int32_TO_Byte(PT_length, HALO.RGB_BUF_length, ref INI_BUF);
            Int32_TO_Byte(PT_R, HALO.R, ref INI_BUF);
            Int32_TO_Byte(PT_G, HALO.G, ref INI_BUF);
            Int32_TO_Byte(PT_B, HALO.B, ref INI_BUF);
            Int32_TO_Byte(PT_BR, HALO.BR, ref INI_BUF);
            Int32_TO_Byte(PT_PE, HALO.PE, ref INI_BUF);
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 9000; i++)
                {
                    INI_BUF[j * 9000 + i + PT_RGB] = HALO.RGB_BUF[i, j];
                }
            }
            // ini_Save replaces the whole file with INI_BUF, so every field must be packed before
            // this call.
            ini_Save();

        }
        /// <summary>
        /// Stores num big-endian at p..p+3, each byte XORed with 0x0f, so 0x00000102 becomes 0F 0F
        /// 0E 0D; negative values round-trip too.
        /// </summary>
        public static void Int32_TO_Byte(int p, int num, ref byte[] Array)
        {
            for (int i = 3; i >= 0; i--)
            {
                Array[p + i] =(byte)((num&0xff)^0x0f);
                num = num >> 8;
            }
        }
        /// <summary>
        /// Reverses Int32_TO_Byte, so 0F 0F 0E 0D gives back 0x102.
        /// </summary>
        public static void Byte_TO_Int32(int p, ref int num, byte[] Array)//大放到小 int
        {
            for (int i = 0; i < 4; i++)
            {
                // After four 8-bit shifts the old value of num is pushed out, so the result
                // depends only on the four bytes.
                num = num << 8;
                num = num | (Array[p + i] ^ 0x0f);
            }
        }
        public bool ini_Read()
        {
            if (File.Exists(fileName_INI))
            {
                // Only EndOfStreamException is caught below; any other exception leaves the method
                // after finally closes the reader.
                BinaryReader stream = new BinaryReader(File.Open(fileName_INI, FileMode.Open));
                try
                {
                    // An empty file leaves INI_BUF as it was; a short file stops at
                    // EndOfStreamException with only the bytes read so far replaced. Only a
                    // whole file returns true.
                    if (stream.PeekChar() != -1)
                    {
                        for (int i = 0; i < PT_LAST; ++i)
                        {
                            INI_BUF[i] = stream.ReadByte();
                        }
                        return true;
                    }
                }

                catch (EndOfStreamException ex)
                {
                    MessageBox.Show(string.Format("{0} caught and ignored. Using default values.", ex.GetType().Name));
                }
                finally
                {
                    stream.Close();
                }
            }
            return false;
        }

        public static void ini_Save()
        {
            // FileMode.Create creates or truncates the file, so it ends exactly PT_LAST bytes
            // long.
            BinaryWriter stream = new BinaryWriter(File.Open(fileName_INI, FileMode.Create));
            try
            {
                for (int i = 0; i < PT_LAST; ++i)
                {
                    stream.Write(INI_BUF[i]);//写入
                }
            }
            finally
            {
                stream.Close();
            }
        }

        private void pictureBox_4_Click(object sender, EventArgs e)
        {
        }




    }
}
