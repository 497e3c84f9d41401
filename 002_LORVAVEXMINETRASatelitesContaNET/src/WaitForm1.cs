// ContaNET: the wait form that forms name as plain WaitForm1; it is the framework's one.
namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms
{
    public class WaitForm1 : LORVAVEX.MINETRA.WinForms.WaitForm1
    {
    }
}
