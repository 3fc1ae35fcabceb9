using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa un lugar, como la dirección asociada a una venta.
    /// </summary>
    public class Lugar : Auditoria
    {
    }
}
