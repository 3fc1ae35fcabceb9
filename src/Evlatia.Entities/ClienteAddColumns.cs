namespace Evlatia.Entities
{
    /// <summary>
    /// Representa un cliente con columnas adicionales.
    /// </summary>
    public class ClienteAddColumns : Cliente
    {
    }
}
