namespace Evlatia.Entities
{
    /// <summary>
    /// Representa las entregas definidas de una venta.
    /// </summary>
    public class Entregas
    {
    }
}
