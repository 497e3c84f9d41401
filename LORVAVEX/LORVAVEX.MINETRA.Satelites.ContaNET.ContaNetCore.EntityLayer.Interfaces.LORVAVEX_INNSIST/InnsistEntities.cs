// LORVAVEX business layer (ContaNET ERP interface INNSIST): entities.
namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST
{
    /// <summary>INNSIST connection settings of the company (and of its payroll database).</summary>
    public class CLS_GeneralConfigLORVAVEX_INNSIST_Info
    {
        public int Id { get; set; }
        public string CompanyRFC { get; set; }
        public string InnsistServer { get; set; }
        public string InnsistDataBase { get; set; }
        public string CompanyKey { get; set; }
        /// <summary>1 when payroll comes from a separate INNSIST database, else 0.</summary>
        public int Nomina { get; set; }
        public string NominaInnsistServer { get; set; }
        public string NominaInnsistDataBase { get; set; }
        public string NominaInnsistCompanyKey { get; set; }
    }

    /// <summary>Row of book ContanetAMR_UUIDsSob (a CFDI UUID and the póliza/partida it is assigned to).</summary>
    public class CLS_UUIDsSinAsignar_Info
    {
        public int Id { get; set; }
        public string UUID_CFDI { get; set; }
        public string NumUnIdenPol { get; set; }
        public string NumUnIdenParti { get; set; }
        public double AnioPoliza { get; set; }
        public string MesPoliza { get; set; }
        public string OrigenInfo { get; set; }
    }
}
