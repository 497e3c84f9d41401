// LORVAVEX business layer (eBook engine): entity objects of books, reports and help tables.
namespace LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects
{
    /// <summary>Metadata of a book (a metadata-described table in the eBook/system database).</summary>
    public class CLS_BookInfo
    {
        public int Id { get; set; }
        public string BookName { get; set; }
        /// <summary>Last folio used; greater than 1 means the book already has data.</summary>
        public int ActualFolio { get; set; }
        /// <summary>Physical table that holds the book rows.</summary>
        public string HeaderTableName { get; set; }
        public int TemplateId { get; set; }
    }

    /// <summary>Stored report definition.</summary>
    public class CLS_ReportInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>Table and the two columns (key, description) of a simple help list.</summary>
    public class CLS_TabEstInfo
    {
        public string TableName { get; set; }
        public string Field1 { get; set; }
        public string Field2 { get; set; }
    }
}
