// Stand-in for the CodX Android plug-in (a device): the flash is a flag and toasts go to the console.
namespace CodX.Android
{
    public static class AndroidCommons
    {
        public static bool flashOn;

        public static void Init()
        {
            flashOn = false;
        }

        public static void Toast(string text)
        {
            System.Console.WriteLine("Toast: " + text);
        }

        public static void ToggleFlash()
        {
            flashOn = !flashOn;
        }
    }
}
