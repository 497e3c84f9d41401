// LORVAVEX business layer (eBook internal books): year and month lookups of the period selectors.
using System;
using System.Data;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks
{
    /// <summary>Years for the period lookups (column NumeroAnio).</summary>
    public class CLS_AniosBAL
    {
        /// <summary>Stand-in list: from 2015 (first SAT electronic-accounting year) to next year.
        /// The original reads an internal book; replace when the book engine exists.</summary>
        public DataTable GetSimpleHelpTable()
        {
            DataTable dt = new DataTable("Anios");
            dt.Columns.Add("NumeroAnio", typeof(int));
            for (int anio = DateTime.Now.Year + 1; anio >= 2015; anio--)
                dt.Rows.Add(anio);
            return dt;
        }
    }

    /// <summary>Months for the period lookups (columns NumeroMes, NombreMes).</summary>
    public class CLS_MesesBAL
    {
        private static readonly string[] Nombres =
        {
            "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio",
            "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre"
        };

        public DataTable GetSimpleHelpTable()
        {
            DataTable dt = new DataTable("Meses");
            dt.Columns.Add("NumeroMes", typeof(int));
            dt.Columns.Add("NombreMes", typeof(string));
            for (int i = 0; i < Nombres.Length; i++)
                dt.Rows.Add(i + 1, Nombres[i]);
            return dt;
        }
    }
}
