// LORVAVEX framework: the signed-in user kept in GLOBAL.gUsuario.
namespace LORVAVEX.PROCNASA.Classes
{
    public class CLS_UsuarioInfo
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string Nombre { get; set; }
    }
}
