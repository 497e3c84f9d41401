// LORVAVEX business layer (ContaNET core, PDF bank-statement marking): shared PDF utility types,
// configuration persistence and format helpers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility
{
    /// <summary>Static helpers and nested types of the PDF marking tools (two forms import it with using static).</summary>
    public static class CLS_PDFUtility
    {
        /// <summary>Type of a template field. Names FECHA/NUMERO match the format table; Date/Numeric are aliases used by the forms.</summary>
        public enum FieldType
        {
            FECHA = 0,
            NUMERO = 1,
            TEXTO = 2,
            Date = FECHA,
            Numeric = NUMERO,
        }

        /// <summary>Kind of mark; the marking combo's item index is cast to it, so the order must match TypeMarking.</summary>
        public enum PDFTypeMarking
        {
            Bold = 0,
            Consecutivo = 1,
            ORDER_SEARCH = Consecutivo,
            Custom = 2,
        }

        /// <summary>Numbering of the search order; the order combo's index is cast to it ("Consecutivo",
        /// "Reiniciar Numeración por Archivo").</summary>
        public enum PDFSortType
        {
            Consecutivo = 0,
            ReiniciarPorArchivo = 1,
        }

        /// <summary>Where the mark is drawn; the position combo's index is cast to it, so the order must match Positions.
        /// Index 4 means no target column (the forms call it "Ninguna" and "Por Celda").</summary>
        public enum Posicion
        {
            Izquierda = 0,
            Derecha = 1,
            Arriba = 2,
            Abajo = 3,
            Ninguna = 4,
        }

        /// <summary>One column of a PDF statement template.</summary>
        public class Field
        {
            public string Name { get; set; }
            public FieldType Type { get; set; }
            public string Format { get; set; }
            public string Preview { get; set; }
            public bool Selected { get; set; }
            public float StartPositionX { get; set; }
            public float EndPositionX { get; set; }
        }

        public class TemplatePDFInfo
        {
            public int Id { get; set; }
            public string TemplateName { get; set; }
            public string Encoding { get; set; }
            public float LeftPositionPDF { get; set; }
            public List<Field> Fields { get; set; } = new List<Field>();
        }

        public class TemplatesPDFInfo
        {
            public List<TemplatePDFInfo> Templates { get; set; } = new List<TemplatePDFInfo>();
        }

        public class ResultsInfo
        {
            private static string pathFileNameTmp = "Tmp";

            /// <summary>Folder (relative to the current directory) for temporary copies of opened PDFs; it is
            /// created when asked for, since the template editor copies into it.</summary>
            public static string PathFileNameTmp
            {
                get { Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, pathFileNameTmp)); return pathFileNameTmp; }
                set { pathFileNameTmp = value; }
            }
        }

        /// <summary>Template list of the PDF statement templates.</summary>
        public static string FileNameConfigTemplate { get; set; } =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDFTemplates.xml");

        /// <summary>The same file as FileNameConfigTemplate: the marking forms read the templates under this name
        /// and the template editor writes them under the other.</summary>
        public static string FileNameConfigTemplateExcel
        {
            get { return FileNameConfigTemplate; }
            set { FileNameConfigTemplate = value; }
        }

        public static readonly string[] Positions = { "Izquierda", "Derecha", "Arriba", "Abajo", "Por Celda" };
        public static readonly string[] TypeMarking = { "Negrita", "Consecutivo", "Personalizado" };
        public static readonly string[] FieldTypeData = { "FECHA", "NUMERO", "TEXTO" };

        public static readonly IEnumerable<string> FormatosFecha = new[]
        {
            "dd/MM/yyyy", "dd-MM-yyyy", "yyyy-MM-dd", "dd/MM/yy", "dd-MMM-yyyy", "dd MMM yyyy", "MM/dd/yyyy"
        };

        public static readonly IEnumerable<string> FormatosMoneda = new[]
        {
            "#,##0.00", "0.00", "$#,##0.00", "#,##0.00;-#,##0.00", "#,##0"
        };

        /// <summary>Reads an XML-serialized configuration; default(T) when the file does not exist.</summary>
        public static T LoadConfig<T>(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName) || !File.Exists(fileName))
                return default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream stream = File.OpenRead(fileName))
                return (T)serializer.Deserialize(stream);
        }

        /// <summary>Writes a configuration as XML, creating the folder when needed.</summary>
        public static void SaveConfig<T>(string fileName, T config)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream stream = File.Create(fileName))
                serializer.Serialize(stream, config);
        }

        /// <summary>Preview of a date in the given format.</summary>
        public static string GetDateToFormat(string date, string format)
        {
            DateTime value = DateTime.Parse(date, CultureInfo.InvariantCulture);
            return value.ToString(format);
        }

        /// <summary>Preview of a number in the given format.</summary>
        public static string GetNumberToFormat(string number, string format)
        {
            decimal value = decimal.Parse(number, NumberStyles.Any, CultureInfo.InvariantCulture);
            return value.ToString(format);
        }

        public static FieldType GetFieldType(Type type)
        {
            if (type == typeof(DateTime))
                return FieldType.FECHA;
            if (IsNumeric(type))
                return FieldType.NUMERO;
            return FieldType.TEXTO;
        }

        public static string GetDefaultFormat(Type type)
        {
            if (type == typeof(DateTime))
                return "dd/MM/yyyy";
            if (IsNumeric(type))
                return "#,##0.00";
            return string.Empty;
        }

        private static bool IsNumeric(Type type)
        {
            return type == typeof(decimal) || type == typeof(double) || type == typeof(float)
                || type == typeof(int) || type == typeof(long) || type == typeof(short)
                || type == typeof(byte) || type == typeof(uint) || type == typeof(ulong) || type == typeof(ushort);
        }
    }

    /// <summary>Saved mark styles.</summary>
    public class CLS_MarkingConfiguration
    {
        public static string FileNameConfig { get; set; } =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MarkingConfiguration.xml");

        private static string directoryNameImages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MarkingImages");

        /// <summary>Folder of the PNG previews; created when asked for, since the style form saves into it.</summary>
        public static string DirectoryNameImages
        {
            get { Directory.CreateDirectory(directoryNameImages); return directoryNameImages; }
            set { directoryNameImages = value; }
        }

        public List<CLS_MarkingConfiguration_Info> Configurations { get; set; } = new List<CLS_MarkingConfiguration_Info>();
    }

    /// <summary>One mark style (text, prefix, preview image and styles).</summary>
    public class CLS_MarkingConfiguration_Info
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string Prefix { get; set; }
        /// <summary>Path of the PNG preview.</summary>
        public string Imagen { get; set; }
        public MarkStyle Mark { get; set; } = new MarkStyle();
        /// <summary>Style of the marked row. Forms that also import System.Windows.Forms (which has its own
        /// RowStyle) name this type through a using alias.</summary>
        public RowStyle Row { get; set; } = new RowStyle();
    }

    /// <summary>Style of the mark drawn on the PDF. Colors are ARGB integers.</summary>
    public class MarkStyle
    {
        public int BackgroundColor { get; set; }
        public int TextColor { get; set; }
        public string TextFont { get; set; }
        public int TextSize { get; set; }
        public System.Drawing.FontStyle TextStyle { get; set; }
        public float LeftPositionPDF { get; set; }
        public CLS_PDFUtility.Posicion Position { get; set; }
        public bool isRow { get; set; }

        /// <summary>A copy of this style, for a movement whose mark keeps its settings when the form's mark changes.</summary>
        public MarkStyle Clone()
        {
            return (MarkStyle)MemberwiseClone();
        }
    }

    /// <summary>Style of the row of a marked movement.</summary>
    public class RowStyle
    {
        /// <summary>ARGB background of the marked row.</summary>
        public int BackgroundColor { get; set; }
        public System.Drawing.FontStyle TextStyle { get; set; }
        /// <summary>ARGB color of the underline.</summary>
        public int ColorLine { get; set; }
    }

    /// <summary>Result of searching one movement in the PDF.</summary>
    public class CLS_PDFSearchResult_Info
    {
        public int Id { get; set; }
        public bool ItIsValid { get; set; }
        public int Order { get; set; }
        public int Page { get; set; }
        /// <summary>The PDF the hit is in.</summary>
        public string FileName { get; set; }
        /// <summary>Text of the PDF line that matched.</summary>
        public string Text { get; set; }
        /// <summary>Box of the line in points from the page's top-left corner.</summary>
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }
}
