// LORVAVEX business layer: namespaces that the ContaNET forms import but from which nothing is used
// (or whose types come later from the UI layer). Each needs one type to exist; the placeholder is internal.
// Not declared on purpose: LORVAVEX.MINETRA.Graphics.Reporting (imported only by AssignUuidsForm.Logic.cs) -
// a namespace LORVAVEX.MINETRA.Graphics would hide System.Drawing.Graphics in every form under
// LORVAVEX.MINETRA (PdfTemplateEditorForm L492 "Graphics graphic = e.Graphics;" would fail with CS0118).
namespace LORVAVEX.EFactura.XMLValidacionAPI { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Common { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Data { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Principal { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Internet { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Resources { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Procnasa.DataAccess { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.FEFoundation.eBook.WinForms { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.EntityObjects { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.Security.BusinessLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.Security.EntityObjects { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.Seguridad.EntityObjects { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.eBOOK.EntityLayer.InternalBooks { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.CoreFoundation.eBook.EntityLayer.InternalBooks { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject.Contabilidad_SAT { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject.Contabilidad_SAT.SimpleDTO { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.DataTransferObject.Interfaces.LORVAVEX_INNSIST { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.Contanet { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer.PDFUtility { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNET.Core.EntityLayer.PDFUtility { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ContaNetCore.Enums.Interfaces.LORVAVEX_INNSIST { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Cambio { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.DVoucher { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.Interfaces { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.SOAP { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataAccessLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.Entities { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetForms.Forms.CatalogsWindows { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.ConteNET.Properties { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.Facturak.DataLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.Facturak.EntityLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.Satelites.eFacturasNET.eFacturasCore.BusinessLayer { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.SatelitesCore.ContaNetXolo.BusinessLayer.BusinessObjects.SATImport { internal static class NamespacePlaceholder { } }
// UI namespaces (their types come from the UI layer later); declared here so that the imports resolve now.
namespace LORVAVEX.MINETRA.WinForms { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.WinForms.Common { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.WinForms.Common.Controls { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.MINETRA.WinForms.Common.Forms { internal static class NamespacePlaceholder { } }
// LORVAVEX.MINETRA.WinForms.Common.Classes holds CLS_Directory, but the csproj compiles LORVAVEX.MINETRA.WinForms*/**
// only with the DevExpress stand-in; the placeholder keeps the namespace alive meanwhile.
namespace LORVAVEX.PROCNASA.Utilities.DataHandling.Functions { internal static class NamespacePlaceholder { } }
namespace LORVAVEX.EVRERA.EntityLayer { internal static class NamespacePlaceholder { } }
