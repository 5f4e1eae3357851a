/*
 * Entry point: Main passes null handles to WinMain, which runs the drawing form until it closes,
 * then returns 0.
 */
using System.Windows.Forms;

struct HINSTANCE__
{
}

class Module
{
    [System.STAThread]
    unsafe static int Main()
    {
        return WinMain(null, null, null, 0);
    }

    public unsafe static int WinMain(HINSTANCE__* hInstance, HINSTANCE__* hPrevInstance, sbyte* lpCmdLine, int nCmdShow)
    {
        Application.Run(new cviko31.Form1());
        return 0;
    }


}
