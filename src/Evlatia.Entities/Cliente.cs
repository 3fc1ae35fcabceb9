using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa el cliente al que pertenece una venta.
    /// </summary>
    public class Cliente : Auditoria
    {
    }
}
