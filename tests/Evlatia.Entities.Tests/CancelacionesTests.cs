/*
 * Checks that each cancellation list type turns every row of a reader from Consulta.Reader into
 * one item and maps its columns and status codes. Each test builds a two-row reader, passes it to
 * the list constructor and asserts on both items by index.
 */
using Xunit;
using Zeion.Entities;

namespace Evlatia.Entities.Tests
{
    public class CancelacionesTests
    {
        [Fact]
        public void Cancelaciones_LeeCadaFilaConSuStatus()
        {
            // The cancellation status comes from the CveStatus code. The assertions expect "P" to
            // give PROCESADA and "C" to give CANCELADA, the same codes checked in
            // StatusCancelacionHelper's own test.
            Cancelaciones cancelaciones = new Cancelaciones(Consulta.Reader(
                new[] { "Id", "IdVenta", "Observaciones", "CveStatus", "mensaje", "CveTipoCancel" },
                new object[] { 1, 10, "Cliente desistió", "P", "Listo", "T" },
                new object[] { 2, 11, "Duplicada", "C", "", "P" }));

            Assert.Equal(2, cancelaciones.Count);
            Cancelacion cancelacion = cancelaciones[0];
            Assert.Equal(1u, cancelacion.Id);
            Assert.Equal(10u, cancelacion.IdVenta);
            Assert.Equal("Cliente desistió", cancelacion.Observaciones);
            Assert.Equal(StatusCancelacion.PROCESADA, cancelacion.Status);
            Assert.Equal("Listo", cancelacion.mensaje);
            Assert.Equal("T", cancelacion.CveTipoCancel);
            Assert.Equal(11u, cancelaciones[1].IdVenta);
            Assert.Equal(StatusCancelacion.CANCELADA, cancelaciones[1].Status);
        }

        [Fact]
        public void DetallesCancelacion_LeeCadaFilaConSuStatus()
        {
            // These details use the shared Status enum, not the cancellation one. "I" and "A" are
            // expected to give INACTIVO and ACTIVO, which are the single-letter cases of
            // StatusHelper.FromString.
            DetallesCancelacion detalles = new DetallesCancelacion(Consulta.Reader(
                new[] { "Id", "IdCancelacion", "IdArticulo", "IdSucursal", "Cantidad", "Descripcion", "CveStatus",
                        "Precio_Dacion", "Importe_Dacion" },
                new object[] { 1, 5, 100, 3, 2, "Silla", "I", 12.5m, 25m },
                new object[] { 2, 5, 101, 3, 1, "Mesa", "A", 0m, 0m }));

            Assert.Equal(2, detalles.Count);
            DetalleCancelacion detalle = detalles[0];
            Assert.Equal(5u, detalle.IdCancelacion);
            Assert.Equal(100u, detalle.IdArticulo);
            Assert.Equal(3u, detalle.IdSucursal);
            Assert.Equal(2u, detalle.Cantidad);
            Assert.Equal("Silla", detalle.Descripcion);
            Assert.Equal(Status.INACTIVO, detalle.Status);
            // The Precio_Dacion and Importe_Dacion columns are expected on Precio_dacion and
            // importe_dacion. They keep their decimal values because Consulta declares every
            // column as object.
            Assert.Equal(12.5m, detalle.Precio_dacion);
            Assert.Equal(25m, detalle.importe_dacion);
            Assert.Equal(Status.ACTIVO, detalles[1].Status);
        }

        [Fact]
        public void CancelacionTipodifs_LeeCadaFila()
        {
            CancelacionTipodifs tipodifs = new CancelacionTipodifs(Consulta.Reader(
                new[] { "Id", "IdVenta", "IdCancelacion", "IdVenta2", "cantidadventa", "cantidadcancelada" },
                new object[] { 1, 10, 5, 12, 3, 1 },
                new object[] { 2, 11, 6, 13, 4, 4 }));

            Assert.Equal(2, tipodifs.Count);
            Assert.Equal(10u, tipodifs[0].IdVenta);
            Assert.Equal(5u, tipodifs[0].IdCancelacion);
            Assert.Equal(12u, tipodifs[0].IdVenta2);
            Assert.Equal(3u, tipodifs[0].cantidadventa);
            Assert.Equal(1u, tipodifs[0].cantidadcancelada);
            Assert.Equal(13u, tipodifs[1].IdVenta2);
        }

        [Fact]
        public void Cancelacionordenesverificars_LeeLaUnicaColumnaOrdenes()
        {
            // Each row carries one text value. A comma-separated value such as the first row's is
            // expected back whole and not split into several items.
            Cancelacionordenesverificars ordenes = new Cancelacionordenesverificars(Consulta.Reader(
                new[] { "ordenes" },
                new object[] { "100,101" },
                new object[] { "102" }));

            Assert.Equal(2, ordenes.Count);
            Assert.Equal("100,101", ordenes[0].ordenes);
            // With no Id column the lookup finds nothing, and Entity.GetUInt then returns its
            // default of 0, which is what this assertion expects.
            Assert.Equal(0u, ordenes[0].Id);
            Assert.Equal("102", ordenes[1].ordenes);
        }
    }
}
