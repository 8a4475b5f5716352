/*
 * Static references to the splash and HALO forms, reachable program-wide.
 */
namespace USB_RGB
{
    public class Class1
    {
        public static Welcome F_Welcome;
        public static HALO F_HALO;
    }
}
