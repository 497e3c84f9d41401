// ContaNET: the namespace that AuxiliarFoliosReportForm imports; nothing of it is used.
namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Common.Classess
{
    internal static class NamespacePlaceholder
    {
    }
}
