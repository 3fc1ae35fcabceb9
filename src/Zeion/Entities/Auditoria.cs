namespace Zeion.Entities
{
    /// <summary>
    /// Representa la base de las entidades del sistema.
    /// </summary>
    public class Auditoria : Entity
    {
    }
}
