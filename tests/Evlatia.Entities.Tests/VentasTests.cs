/*
 * Checks that the sale lists and detail lists read a query's rows into entities and that missing
 * or null columns give defaults. It also checks that assigning related entities to a Venta sets
 * their ids. VentasReader builds one shared two-row fixture, and AssertVentas checks it against
 * both Ventas and VentaCs, so both lists are held to the same column mapping.
 */
using System;
using System.Data;
using Xunit;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities.Tests
{
    public class VentasTests
    {
        /// <summary>
        /// The fixture figures are consistent. In the first row, subtotal 100 less discount 5 is
        /// 95, 16% of 95 is the tax 15.2, and 95 plus 15.2 is the amount 110.2. The second row has
        /// 50, 8 and 58.
        /// </summary>
        private static IDataReader VentasReader()
        {
            return Consulta.Reader(
                new[] { "Id", "IdCliente", "IdRazonSocial", "IdDireccion", "IdPolitica", "IdSucursal", "IdVendedor",
                        "FechaVenta", "FechaCancelacion", "PctImpuesto", "Subtotal", "Descuento", "Impuesto", "Importe",
                        "Saldo", "Enganche", "NombreCliente", "NombreVendedor", "Nombreformapago",
                        "CveFacturada", "CveCobrada", "CveFinalizada", "CveTipo", "CveStatus", "Idpromocion" },
                new object[] { 1, 10, 20, 30, 40, 50, 60, new DateTime(2026, 3, 1), new DateTime(2026, 3, 5),
                               16m, 100m, 5m, 15.2m, 110.2m, 8m, 20m, "Ana", "Luis", "Efectivo",
                               "S", "S", "N", "MA", "A", 7 },
                new object[] { 2, 11, 21, 31, 41, 51, 61, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2),
                               16m, 50m, 0m, 8m, 58m, 0m, 0m, "Eva", "Raúl", "Tarjeta",
                               "N", "N", "S", "AP", "C", 0 });
        }

        /// <summary>
        /// Takes dynamic arguments so the same assertions can run on items of Ventas and VentaCs,
        /// which need not share a type. A missing property fails at run time, not at compile time.
        /// </summary>
        private static void AssertVentas(dynamic primera, dynamic segunda)
        {
            Assert.Equal(1u, primera.Id);
            Assert.Equal(10u, primera.IdCliente);
            Assert.Equal(20u, primera.IdRazonSocial);
            Assert.Equal(30u, primera.IdDireccion);
            Assert.Equal(40u, primera.IdPolitica);
            Assert.Equal(50u, primera.IdSucursal);
            Assert.Equal(60u, primera.IdVendedor);
            Assert.Equal(new DateTime(2026, 3, 1), primera.FechaVenta);
            Assert.Equal(new DateTime(2026, 3, 5), primera.FechaCancelacion);
            Assert.Equal(16m, primera.PorcentajeImpuesto);
            Assert.Equal(100m, primera.Subtotal);
            Assert.Equal(5m, primera.Descuento);
            Assert.Equal(15.2m, primera.Impuesto);
            Assert.Equal(110.2m, primera.Importe);
            Assert.Equal(8m, primera.Saldo);
            Assert.Equal(20m, primera.Enganche);
            Assert.Equal("Ana", primera.NombreCliente);
            Assert.Equal("Luis", primera.NombreVendedor);
            Assert.Equal("Efectivo", primera.Nombreformapago);
            // The Cve columns hold "S" or "N", and LogicalHelper.FromString yields Yes only for
            // "S", ignoring case. So the first row is facturada and cobrada but not finalizada,
            // and the second row is the reverse.
            Assert.Equal(Logical.Yes, primera.Facturada);
            Assert.Equal(Logical.Yes, primera.Cobrada);
            Assert.Equal(Logical.No, primera.Finalizado);
            // CveTipo "MA" and "AP" and CveStatus "A" and "C" are expected to give MAYOREO,
            // APARTADO, AUTORIZADA and CANCELADA.
            Assert.Equal(TipoVenta.MAYOREO, primera.Tipo);
            Assert.Equal(StatusVenta.AUTORIZADA, primera.Status);

            Assert.Equal(2u, segunda.Id);
            Assert.Equal(Logical.No, segunda.Facturada);
            Assert.Equal(Logical.No, segunda.Cobrada);
            Assert.Equal(Logical.Yes, segunda.Finalizado);
            Assert.Equal(TipoVenta.APARTADO, segunda.Tipo);
            Assert.Equal(StatusVenta.CANCELADA, segunda.Status);
        }

        [Fact]
        public void Ventas_LeeCadaFilaEnUnaVenta()
        {
            Ventas ventas = new Ventas(VentasReader());

            Assert.Equal(2, ventas.Count);
            AssertVentas(ventas[0], ventas[1]);
            // Idpromocion is asserted only for Ventas, and as an int rather than a uint.
            Assert.Equal(7, ventas[0].Idpromocion);
        }

        [Fact]
        public void VentaCs_LeeCadaFilaEnUnaVentaC()
        {
            VentaCs ventas = new VentaCs(VentasReader());

            Assert.Equal(2, ventas.Count);
            AssertVentas(ventas[0], ventas[1]);
        }

        [Fact]
        public void Ventas_ValorNuloOColumnaAusente_DaElValorPorDefecto()
        {
            // Every value except Id is DBNull, and most columns are left out entirely.
            // Entity.GetValue returns null in both cases, so each getter falls back to its
            // default: 0 for ids and amounts, and DateTime.MinValue for dates.
            Venta venta = new Ventas(Consulta.Reader(
                new[] { "Id", "IdCliente", "FechaVenta", "Importe", "NombreCliente", "CveTipo", "Idpromocion" },
                new object[] { 3, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value }))[0];

            Assert.Equal(3u, venta.Id);
            Assert.Equal(0u, venta.IdCliente);
            Assert.Equal(DateTime.MinValue, venta.FechaVenta);
            Assert.Equal(0m, venta.Importe);
            Assert.Equal("", venta.NombreCliente);
            // The fallbacks mirror the helpers. An absent or null CveTipo gives MENUDEO,
            // CveCobrada gives No because only "S" is Yes, and CveStatus gives NO_PROCESADA.
            Assert.Equal(TipoVenta.MENUDEO, venta.Tipo);
            Assert.Equal(0, venta.Idpromocion);
            Assert.Equal(0u, venta.IdSucursal);
            Assert.Equal(Logical.No, venta.Cobrada);
            Assert.Equal(StatusVenta.NO_PROCESADA, venta.Status);
        }

        [Fact]
        public void Venta_AsignarClienteRazonSocialODireccion_EstableceSuIdentificador()
        {
            // Assigning an entity is expected to copy its Id into the matching Id property.
            // Assigning null is expected to reset that id to 0.
            Venta venta = new Venta();
            venta.Cliente = new Cliente { Id = 4 };
            venta.RazonSocial = new RazonSocial { Id = 5 };
            venta.Direccion = new Lugar { Id = 6 };

            Assert.Equal(4u, venta.IdCliente);
            Assert.Equal(5u, venta.IdRazonSocial);
            Assert.Equal(6u, venta.IdDireccion);

            venta.Direccion = null;
            Assert.Equal(0u, venta.IdDireccion);
        }

        [Fact]
        public void DetallesVenta_LeeCadaFilaConSusClaves()
        {
            // Each detail column is decoded by its own helper, so the same letter can mean
            // different things. "S" in CveTipo gives SERVICIO through TipoArticuloHelper, while
            // TipoEntregaHelper would read "S" as TIENDA. "D" gives DOMICILIO, and "POLITICA"
            // matches the enum name directly.
            DetallesVenta detalles = new DetallesVenta(Consulta.Reader(
                new[] { "Id", "IdVenta", "IdArticulo", "Cantidad", "PrecioUnitario", "Importe", "DescripcionCorta",
                        "CveEntrega", "OrigenPrecio", "CveTipo", "CveStatus" },
                new object[] { 1, 10, 100, 2, 25.5m, 51m, "Silla", "D", "POLITICA", "S", "I" },
                new object[] { 2, 10, 101, 1, 9m, 9m, "Mesa", "X", "X", "X", "X" }));

            Assert.Equal(2, detalles.Count);
            DetalleVenta detalle = detalles[0];
            Assert.Equal(1u, detalle.Id);
            Assert.Equal(10u, detalle.IdVenta);
            Assert.Equal(100u, detalle.IdArticulo);
            Assert.Equal(2u, detalle.Cantidad);
            Assert.Equal(25.5m, detalle.PrecioUnitario);
            Assert.Equal(51m, detalle.Importe);
            // The DescripcionCorta column is expected on Resumen.
            Assert.Equal("Silla", detalle.Resumen);
            Assert.Equal(TipoEntrega.DOMICILIO, detalle.TipoEngrega);
            Assert.Equal(OrigenPrecio.POLITICA, detalle.OrigenPrecio);
            Assert.Equal(TipoArticulo.SERVICIO, detalle.Tipo);
            Assert.Equal(Status.INACTIVO, detalle.Status);

            // Una clave desconocida da el valor por defecto de cada helper.
            detalle = detalles[1];
            Assert.Equal(101u, detalle.IdArticulo);
            Assert.Equal(TipoEntrega.TIENDA, detalle.TipoEngrega);
            Assert.Equal(OrigenPrecio.PRECIOS, detalle.OrigenPrecio);
            Assert.Equal(TipoArticulo.PRODUCTO, detalle.Tipo);
            Assert.Equal(Status.ACTIVO, detalle.Status);
        }

        [Fact]
        public void DetallesVentaInstalacion_LeeCadaFilaComoDetalleDeVenta()
        {
            // Only four columns are supplied. The test expects the absent columns not to prevent
            // either row from being read.
            DetallesVentaInstalacion detalles = new DetallesVentaInstalacion(Consulta.Reader(
                new[] { "Id", "IdVenta", "IdArticulo", "CveTipo" },
                new object[] { 1, 10, 100, "S" },
                new object[] { 2, 11, 101, "P" }));

            Assert.Equal(2, detalles.Count);
            Assert.Equal(10u, detalles[0].IdVenta);
            Assert.Equal(TipoArticulo.SERVICIO, detalles[0].Tipo);
            Assert.Equal(2u, detalles[1].Id);
            Assert.Equal(101u, detalles[1].IdArticulo);
            Assert.Equal(TipoArticulo.PRODUCTO, detalles[1].Tipo);
        }
    }
}
