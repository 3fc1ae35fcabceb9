/*
 * Checks that ClientesCrediErps reads every row of a query into one ClientesCrediErp, across
 * columns of mixed types and letter case.
 */
using Xunit;

namespace Evlatia.Entities.Tests
{
    public class ClientesCrediErpsTests
    {
        [Fact]
        public void ClientesCrediErps_LeeCadaFilaEnUnCliente()
        {
            // Headers such as Sexo and smunicipio differ in case from the properties, and Entity's
            // column lookup ignores case. nidprospecto holds -1, so it must be read as a signed
            // integer. dfecharegistro is expected back as text, not as a DateTime.
            ClientesCrediErps clientes = new ClientesCrediErps(Consulta.Reader(
                new[] { "Id", "Nombre", "Paterno", "Sexo", "nidprospecto", "nimportesolicitado", "Scolonia", "smunicipio",
                        "telefonos", "dfecharegistro", "nidconvenio" },
                new object[] { 1, "Ana", "Pérez", 2, -1, 5000m, "Centro", "Mérida", "9991234567", "2026-01-15", 12 },
                new object[] { 2, "Eva", "Solís", 1, 8, 0m, "Norte", "Progreso", "9997654321", "2026-02-20", 13 }));

            Assert.Equal(2, clientes.Count);
            ClientesCrediErp cliente = clientes[0];
            Assert.Equal(1u, cliente.Id);
            Assert.Equal("Ana", cliente.Nombre);
            Assert.Equal("Pérez", cliente.Paterno);
            Assert.Equal(2u, cliente.sexo);
            Assert.Equal(-1, cliente.nidprospecto);
            Assert.Equal(5000m, cliente.nimportesolicitado);
            Assert.Equal("Centro", cliente.Scolonia);
            Assert.Equal("Mérida", cliente.SMunicipio);
            Assert.Equal("9991234567", cliente.telefonos);
            Assert.Equal("2026-01-15", cliente.dfecharegistro);
            Assert.Equal(12u, cliente.nidconvenio);
            Assert.Equal("Eva", clientes[1].Nombre);
        }
    }
}
