// LORVAVEX business layer (pending for the lead), foundation (EVRERA classes): permission slots of a user over a satellite's menus.
namespace LORVAVEX.EVRERA.Classes
{
    /// <summary>Permission flags indexed by slot (see Facturak CLS_RoleBAL.Permisos: 0 Clientes, 1 Proveedores, 5 Nómina).</summary>
    public class CLS_PERMISOS
    {
        private readonly bool[] permisos;

        public CLS_PERMISOS() : this(32) { }

        public CLS_PERMISOS(int slots)
        {
            permisos = new bool[slots];
        }

        /// <summary>Flag of the slot; slots out of range read as false.</summary>
        public bool this[int index]
        {
            get { return index >= 0 && index < permisos.Length && permisos[index]; }
            set { permisos[index] = value; }
        }
    }
}
