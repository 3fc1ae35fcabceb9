// Ejemplo: hace la parte del llamador. Construye las tablas que devolvería una consulta
// de ventas y las carga con las listas de la librería a partir de su IDataReader.
using System;
using System.Data;
using Evlatia.Entities;

DataTable ventasTabla = Tabla("Id", "IdCliente", "FechaVenta", "Importe", "NombreCliente", "CveFacturada", "CveTipo", "CveStatus");
ventasTabla.Rows.Add(1, 10, new DateTime(2026, 12, 1), 1160m, "Ana Pérez", "S", "ME", "A");
ventasTabla.Rows.Add(2, 11, new DateTime(2026, 12, 2), 580m, "Luis Solís", "N", "AP", "N");

DataTable detallesTabla = Tabla("Id", "IdVenta", "IdArticulo", "Cantidad", "PrecioUnitario", "Importe", "DescripcionCorta", "CveEntrega", "OrigenPrecio", "CveTipo", "CveStatus");
// TipoEntregaHelper reads "D" as DOMICILIO and "S" as TIENDA, and TipoArticuloHelper reads "P" as
// PRODUCTO and "S" as SERVICIO.
detallesTabla.Rows.Add(1, 1, 100, 2, 500m, 1160m, "Silla", "D", "PRECIOS", "P", "A");
detallesTabla.Rows.Add(2, 2, 200, 1, 500m, 580m, "Instalación", "S", "POLITICA", "S", "A");

DataTable cancelacionesTabla = Tabla("Id", "IdVenta", "Observaciones", "CveStatus");
cancelacionesTabla.Rows.Add(1, 2, "El cliente desistió", "P");

// Each loop takes a new reader from CreateDataReader, positioned before the first row.
foreach (Venta venta in new Ventas(ventasTabla.CreateDataReader()))
    Console.WriteLine($"Venta {venta.Id}: cliente {venta.IdCliente} {venta.NombreCliente}, {venta.FechaVenta:yyyy-MM-dd}, importe {venta.Importe}, facturada {venta.Facturada}, tipo {venta.Tipo}, status {venta.Status}");

foreach (DetalleVenta detalle in new DetallesVenta(detallesTabla.CreateDataReader()))
    Console.WriteLine($"Detalle {detalle.Id} de la venta {detalle.IdVenta}: {detalle.Cantidad} x {detalle.Resumen} a {detalle.PrecioUnitario}, importe {detalle.Importe}, entrega {detalle.TipoEngrega}, origen {detalle.OrigenPrecio}, tipo {detalle.Tipo}, status {detalle.Status}");

foreach (Cancelacion cancelacion in new Cancelaciones(cancelacionesTabla.CreateDataReader()))
    Console.WriteLine($"Cancelación {cancelacion.Id} de la venta {cancelacion.IdVenta}: {cancelacion.Observaciones}, status {cancelacion.Status}");

// Builds an empty table whose columns follow the given names in order, so Rows.Add arguments must
// follow that same order.
static DataTable Tabla(params string[] columnas)
{
    DataTable tabla = new DataTable();
    // Object-typed columns keep each value as added; Entity's getters then convert with invariant
    // culture, so the int 10 becomes UInt32 10.
    foreach (string columna in columnas) tabla.Columns.Add(columna, typeof(object));
    return tabla;
}
