using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Representa la razón social a la que se factura una venta.
    /// </summary>
    public class RazonSocial : Auditoria
    {
    }
}
