/*
 * Checks the text conversions of the sale and cancellation helpers in both directions. An enum
 * value converts to its short code, and a code or full name converts back to the enum. An unknown
 * code gives a fallback value.
 */
using Xunit;

namespace Evlatia.Entities.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void StatusVentaHelper_ConvierteClavesYNombres()
        {
            Assert.Equal("A", StatusVentaHelper.ToString(StatusVenta.AUTORIZADA));
            Assert.Equal("C,P", StatusVentaHelper.ToMixedString(StatusVenta.CANCELADA | StatusVenta.PROCESADA));
            Assert.Equal("0", StatusVentaHelper.ToMixedString(StatusVenta.TODOS));
            Assert.Equal(StatusVenta.AUTORIZADA, StatusVentaHelper.FromString("A"));
            Assert.Equal(StatusVenta.CANCELADA, StatusVentaHelper.FromString("cancelada"));
            Assert.Equal(StatusVenta.NO_PROCESADA, StatusVentaHelper.FromString("X"));
        }

        [Fact]
        public void StatusCancelacionHelper_ConvierteClavesYNombres()
        {
            Assert.Equal("P", StatusCancelacionHelper.ToString(StatusCancelacion.PROCESADA));
            Assert.Equal(StatusCancelacion.CANCELADA, StatusCancelacionHelper.FromString("C"));
            Assert.Equal(StatusCancelacion.PROCESADA, StatusCancelacionHelper.FromString("procesada"));
            Assert.Equal(StatusCancelacion.NO_PROCESADA, StatusCancelacionHelper.FromString("X"));
        }

        [Fact]
        public void TipoVentaHelper_ConvierteClavesYNombres()
        {
            // TipoVenta codes are two letters, for example "AP" for APARTADO. An unknown code
            // falls back to MENUDEO.
            Assert.Equal("AP", TipoVentaHelper.ToString(TipoVenta.APARTADO));
            Assert.Equal(TipoVenta.COMISIONES, TipoVentaHelper.FromString("CO"));
            Assert.Equal(TipoVenta.MAYOREO, TipoVentaHelper.FromString("mayoreo"));
            Assert.Equal(TipoVenta.MENUDEO, TipoVentaHelper.FromString("X"));
        }
    }
}
