using System.Windows.Forms;

class Module
{

    public unsafe static int WinMain(HINSTANCE__* hInstance, HINSTANCE__* hPrevInstance, sbyte* lpCmdLine, int nCmdShow)
    {
        // Windows Forms controls need a single-threaded apartment before the form runs.
        System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.STA;
        Application.Run(new cviko31.Form1());
        return 0;
    }


}
