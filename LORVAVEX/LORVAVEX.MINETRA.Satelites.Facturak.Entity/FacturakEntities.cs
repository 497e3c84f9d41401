// LORVAVEX business layer (Facturak): entities of the company list and the import log.
namespace LORVAVEX.MINETRA.Satelites.Facturak.Entity
{
    /// <summary>A company database: its RFC and full connection string.</summary>
    public class CLS_CompConInfo
    {
        public int Id { get; set; }
        public string RFC { get; set; }
        public string Conn { get; set; }
    }

    /// <summary>Entry of the import log (bitácora): the file and what became of it.</summary>
    public class CLS_BitacoraInfo
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string Message { get; set; }
    }
}
