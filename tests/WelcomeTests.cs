/*
 * xUnit tests that run the splash and HALO forms against a temporary settings file. They cover
 * startup, saving on close, the file's byte layout, and files that are missing, empty or too
 * short. xUnit builds a fresh instance for each test, so the constructor points
 * Welcome.fileName_INI at that test's own temp file and Dispose deletes it. All tests share the
 * static fields of HALO, Welcome and Class1, so each test sets the statics it checks before
 * acting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using USB_RGB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USB_RGB.Tests
{
    // Runs under an X display (Xvfb); the forms and HALO.INI are the program's own.
    public class WelcomeTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName already creates an empty file, so a test that needs a missing file has
        /// to delete it first.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        public WelcomeTests()
        {
            Welcome.fileName_INI = path;
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void Start_RevealsPicturesThenShowsHaloWithSettingsRead()
        {
            byte[] file = new byte[Welcome.PT_LAST];
            for (int i = 0; i < file.Length; i++)
            {
                // Each filler byte is its offset times 7, wrapped to a byte, so any buffer byte's
                // expected value can be worked out from its offset.
                file[i] = (byte)(i * 7);
            }
            // These follow the header order MODE, RGB_BUF_length, R, G, B, BR, PE, each taking
            // four bytes at 4*k, so PE sits at 24 and the header ends at 28. The negative PE
            // checks that signed values survive the round trip.
            int[] values = { 0x102, 900, 10, 20, 30, 40, -5 };
            for (int k = 0; k < values.Length; k++)
            {
                Welcome.Int32_TO_Byte(4 * k, values[k], ref file);
            }
            File.WriteAllBytes(path, file);
            // Cleared so the loop below can only finish once the splash has created HALO itself.
            Class1.F_HALO = null;

            Class1.F_Welcome = new Welcome();
            Class1.F_Welcome.Show();
            var seen = new HashSet<string>();
            var clock = Stopwatch.StartNew();
            // With no Application.Run here, messages are pumped by hand until HALO shows or 15
            // seconds pass.
            while ((Class1.F_HALO == null || !Class1.F_HALO.Visible) && clock.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                foreach (Control c in Class1.F_Welcome.Controls)
                {
                    if (c.Visible)
                    {
                        seen.Add(c.Name);
                    }
                }
                Thread.Sleep(10);
            }

            Assert.True(Class1.F_HALO.Visible);
            Assert.False(Class1.F_Welcome.Visible);
            // Six differently named controls must each have been visible on the splash at some
            // point.
            Assert.Equal(6, seen.Count);
            Assert.Equal(values, new[] { HALO.MODE, HALO.RGB_BUF_length, HALO.R, HALO.G, HALO.B, HALO.BR, HALO.PE });
            // Row 17 of column 2 is at offset 28 + 2*9000 + 17 = 18045, whose filler value is
            // 18045*7 mod 256 = 107.
            Assert.Equal(file[28 + 2 * 9000 + 17], HALO.RGB_BUF[17, 2]);
            Class1.F_HALO.Close();
        }

        [Fact]
        public void ClosingHalo_SavesSettingsAndClosesSplash()
        {
            HALO.MODE = 3;
            HALO.RGB_BUF[8999, 3] = 0xAB;
            Class1.F_Welcome = new Welcome();
            Class1.F_HALO = new HALO();
            Class1.F_HALO.Show();

            // Closing raises HALO_FormClosed, which writes the file and closes the splash.
            Class1.F_HALO.Close();

            byte[] file = File.ReadAllBytes(path);
            Assert.Equal(new byte[] { 0x0F, 0x0F, 0x0F, 0x0C }, file.Take(4));
            // The last byte holds RGB_BUF[8999, 3], at offset 28 + 3*9000 + 8999 = 36027.
            Assert.Equal(0xAB, file[Welcome.PT_LAST - 1]);
            Assert.True(Class1.F_Welcome.IsDisposed);
        }

        [Fact]
        public void SettingsFile_FollowsItsLayoutAndReadsBack()
        {
            HALO.MODE = 0x102;
            HALO.PE = -5;
            HALO.RGB_BUF[5, 1] = 0x5A;
            Welcome.Write_Setup();

            byte[] file = File.ReadAllBytes(path);
            // 28 header bytes plus 9000*4 buffer bytes gives 36028.
            Assert.Equal(36028, file.Length);
            Assert.Equal(new byte[] { 0x0F, 0x0F, 0x0E, 0x0D }, file.Take(4));
            // Column 1 starts at 28 + 9000, so row 5 lands at offset 9033.
            Assert.Equal(0x5A, file[28 + 9000 + 5]);

            // Cleared so the asserts below can only pass if Read_Setup restores them.
            HALO.MODE = 0;
            HALO.PE = 0;
            HALO.RGB_BUF[5, 1] = 0;
            using (var welcome = new Welcome())
            {
                Assert.True(welcome.Read_Setup());
            }
            Assert.Equal(0x102, HALO.MODE);
            Assert.Equal(-5, HALO.PE);
            Assert.Equal(0x5A, HALO.RGB_BUF[5, 1]);
        }

        [Fact]
        public void MissingEmptyOrShortFile_KeepsWhatWasThere()
        {
            File.Delete(path);
            HALO.MODE = 7;
            using (var welcome = new Welcome())
            {
                Assert.False(welcome.Read_Setup());
                Assert.Equal(7, HALO.MODE);

                File.WriteAllBytes(path, new byte[0]);
                Welcome.INI_BUF[0] = 0x42;
                // The copy proves an empty file leaves INI_BUF unchanged.
                byte[] before = (byte[])Welcome.INI_BUF.Clone();
                Assert.False(welcome.Read_Setup());
                Assert.Equal(before, Welcome.INI_BUF);
                Assert.Equal(7, HALO.MODE);

                // A short file is reported in a message box, which the timer closes.
                File.WriteAllBytes(path, new byte[100]);
                int boxes = 0;
                // The message box runs its own modal loop, which still dispatches this timer's
                // ticks, so a tick can close the box and let Read_Setup return.
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        {
                            box.Close();
                            boxes++;
                        }
                    };
                    timer.Start();
                    Assert.False(welcome.Read_Setup());
                }
                Assert.Equal(1, boxes);
                Assert.Equal(7, HALO.MODE);
            }
        }
    }
}
