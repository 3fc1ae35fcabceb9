using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;
using Zeion.Util;

namespace Evlatia.Entities
{
  /// <summary>
  /// Define los posibles estatus al momento de efectuar una cancelacion de venta.
  /// </summary>
  [Flags]
  public enum StatusCancelacion
  {
    /// <summary>
    /// Todos los estatus de venta.
    /// </summary>
    TODOS = 0,
    /// <summary>
    /// Venta no procesada.
    /// </summary>
    NO_PROCESADA = 1,
    /// <summary>
    /// Venta procesada.
    /// </summary>
    PROCESADA = 2,
    /// <summary>
    /// Venta cancelada.
    /// </summary>
    CANCELADA = 4
  }

  /// <summary>
  /// Define los posibles estatus de una venta.
  /// </summary>
  [Flags]
  public enum StatusVenta
  {
    /// <summary>
    /// Todos los estatus de venta.
    /// </summary>
    TODOS = 0,
    /// <summary>
    /// Venta no procesada.
    /// </summary>
    NO_PROCESADA = 1,
    /// <summary>
    /// Venta procesada.
    /// </summary>
    PROCESADA = 2,
    /// <summary>
    /// Venta autorizada.
    /// </summary>
    AUTORIZADA = 4,
    /// <summary>
    /// Venta cancelada.
    /// </summary>
    CANCELADA = 8
  }

  public enum TipoVenta
  {
    TODOS = 0,
    MENUDEO = 1,
    MAYOREO = 2,
    APARTADO = 3,
    COMISIONES = 4
  }

  /// <summary>
  /// Sale entity built from one data-reader row. Extract loads only scalar ids, totals and codes.
  /// Direccion, RazonSocial, Cliente, Detalle and Entregas are never loaded here and stay null
  /// until a caller assigns them.
  /// </summary>
  public class Venta : Auditoria
  {
    /// <summary>
    /// 0 is the unassigned id. The constructor sets every id to 0, Extract passes 0 as the
    /// fallback, and clearing Direccion resets its id to 0.
    /// </summary>
    private UInt32 _idCliente;
    private UInt32 _idRazonSocial;
    private UInt32 _idDireccion;
    private UInt32 _idPolitica;
    private UInt32 _idSucursal;
    private UInt32 _idVendedor;
    private DateTime _fechaVenta;
    private DateTime _fechaCancelacion;
    private Decimal _porcentajeImpuesto;
    private Decimal _subtotal;
    private Decimal _descuento;
    private Decimal _impuesto;
    private Decimal _importe;
    private Decimal _saldo;
    private Decimal _enganche;
    private Lugar _direccion;

    private DetallesVenta _detalle;
    private Entregas _entregas;
    private String _nombreCliente;
    private String _nombreVendedor;
    private String _nombreUsuario;
    private String _nombreformapago;

    private Logical _facturada;
    private Logical _cobrada;
    private Logical _finalizado;
    private TipoVenta _tipo;
    private StatusVenta _status;
    private Cliente _cliente;
    private RazonSocial _razon;
    /// <summary>
    /// Signed, unlike the UInt32 ids, and read with GetInt. Only Venta carries it; VentaC has no
    /// such field.
    /// </summary>
    private int _idpromocion;

    /// <summary>
    /// Obtiene o establece el detalle de los articulos contenidos en la venta.
    /// </summary>
    public DetallesVenta Detalle
    {
      get { return _detalle; }
      set { _detalle = value; }
    }

    /// <summary>
    /// Obtiene o establece las entregas definidas de la venta.
    /// </summary>
    public Entregas Entregas
    {
      get { return _entregas; }
      set { _entregas = value; }
    }
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Venta"/>.
    /// </summary>
    public Venta()
    {
      _idCliente = 0;
      _idRazonSocial = 0;
      _idDireccion = 0;
      _idPolitica = 0;
      _idSucursal = 0;
      _idVendedor = 0;

      // Both dates start at the creation time, so FechaCancelacion holds a value even for a sale
      // that was never cancelled. Check Status, not this date, to know whether the sale was
      // cancelled.
      _fechaVenta = DateTime.Now;
      _fechaCancelacion = DateTime.Now;
      _porcentajeImpuesto = 0;
      _subtotal = 0;
      _descuento = 0;
      _impuesto = 0;
      _importe = 0;
      _saldo = 0;
      _enganche = 0;

      _nombreCliente = string.Empty;
      _nombreVendedor = string.Empty;
      _nombreUsuario = string.Empty;
      _nombreformapago = string.Empty;

      _facturada = Logical.No;
      // A new sale starts with Cobrada = Yes, while Extract passes "N" as its fallback code. A
      // hand-built Venta and one read without that column therefore do not start from the same
      // value.
      _cobrada = Logical.Yes;
      _finalizado = Logical.No;
      _tipo = TipoVenta.MENUDEO;
      _status = StatusVenta.NO_PROCESADA;
      _idpromocion = 0;
    }

    /// <summary>
    /// Instancia un tipo venta proveniendo de los datos establecidos por el
    /// objeto <paramref name="reader"/> especificado.
    /// </summary>
    public Venta(IDataReader reader)
    {
      // This constructor does not chain to the parameterless one, so fields that Extract never
      // sets keep their CLR defaults. NombreUsuario is null here, not empty. The reader must
      // already be positioned on a row, as Ventas.Extract ensures by calling Read() first.
      Extract(reader);
    }

    /// <summary>
    /// Obtiene o establece el identificador del cliente al que pertenece la venta.
    /// </summary>
    public UInt32 IdCliente
    {
      get { return _idCliente; }
      set { _idCliente = value; }
    }
    /// <summary> 
    /// Obtiene o establece el identificador de la razón social.
    /// </summary>
    public UInt32 IdRazonSocial
    {
      get { return _idRazonSocial; }
      set { _idRazonSocial = value; }
    }
    /// <summary> 
    /// Obtiene o establece el identificador de la dirección de expedición de la factura.
    /// </summary>
    public UInt32 IdDireccion
    {
      get { return _idDireccion; }
      set { _idDireccion = value; }
    }
    /// <summary>
    /// Obtiene o establece el identificador de la política vigente para la venta.
    /// </summary>
    public UInt32 IdPolitica
    {
      get { return _idPolitica; }
      set { _idPolitica = value; }
    }
    /// <summary>
    /// Obtiene o establece el identificador de la sucursal en el cual se efectua la venta.
    /// </summary>
    public UInt32 IdSucursal
    {
      get { return _idSucursal; }
      set { _idSucursal = value; }
    }
    /// <summary>
    /// Obtiene o establece el identificador del vendedor que efectua la transaccion.
    /// </summary>
    public UInt32 IdVendedor
    {
      get { return _idVendedor; }
      set { _idVendedor = value; }
    }
    /// <summary>
    /// Obtiene o establece la fecha de la venta.
    /// </summary>
    public DateTime FechaVenta
    {
      get { return _fechaVenta; }
      set { _fechaVenta = value; }
    }
    /// <summary>
    /// Obtiene o establece la fecha de cancelacion.
    /// </summary>
    public DateTime FechaCancelacion { get => _fechaCancelacion; set => _fechaCancelacion = value; }
    /// <summary>
    /// Obtiene o establece el porcentaje de impuesto al cual esta sujeta la venta.
    /// </summary>
    public Decimal PorcentajeImpuesto
    {
      get { return _porcentajeImpuesto; }
      set { _porcentajeImpuesto = value; }
    }
    /// <summary>
    /// Obtiene o establece el subtotal de la venta - sin impuestos -
    /// </summary>
    public Decimal Subtotal
    {
      get { return _subtotal; }
      set { _subtotal = value; }
    }
    public Decimal Enganche { get => _enganche; set => _enganche = value; }
    /// <summary>
    /// Obtiene o establece el descuento aplicado a la venta.
    /// </summary>
    public Decimal Descuento
    {
      get { return _descuento; }
      set { _descuento = value; }
    }
    /// <summary>
    /// Obtiene o establece el impuesto generado por la venta.
    /// </summary>
    public Decimal Impuesto
    {
      get { return _impuesto; }
      set { _impuesto = value; }
    }
    /// <summary>
    /// Obtiene o establece el importe de la venta, el cual corresponde a la venta
    /// total sin descuentos - ni pagos aplicados -
    /// </summary>
    public Decimal Importe
    {
      get { return _importe; }
      set { _importe = value; }
    }
    /// <summary>
    /// Obtiene o establece el saldo del cliente hasta el momento de haberse efectuado
    /// la venta.
    /// </summary>
    public Decimal Saldo
    {
      get { return _saldo; }
      set { _saldo = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre del cliente.
    /// </summary>
    public String NombreCliente
    {
      get { return _nombreCliente; }
      set { _nombreCliente = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre del vendedor que realizo la venta.
    /// </summary>
    public String NombreVendedor
    {
      get { return _nombreVendedor; }
      set { _nombreVendedor = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre del usuario que planifico las entregas.
    /// </summary>
    public String NombreUsuario
    {
      get { return _nombreUsuario; }
      set { _nombreUsuario = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre que describe la forma de pago utilizada durante
    /// el cobro de la venta.
    /// </summary>
    public String Nombreformapago
    {
      get { return _nombreformapago; }
      set { _nombreformapago = value; }
    }
    /// <summary>
    /// Obtiene o establece el dato que indica si la venta fue facturable u otros.
    /// </summary>
    public Logical Facturada
    {
      get { return _facturada; }
      set { _facturada = value; }
    }
    /// <summary>
    /// Obtiene o establece la cobranza que esta asociada a la venta.
    /// </summary>
    public Logical Cobrada
    {
      get { return _cobrada; }
      set { _cobrada = value; }
    }

    /// <summary>
    /// Loaded from the CveFinalizada column, whose name differs from the property's.
    /// </summary>
    public Logical Finalizado { get => _finalizado; set => _finalizado = value; }
    /// <summary>
    /// Obtiene o establece el tipo de venta.
    /// </summary>
    public TipoVenta Tipo { get => _tipo; set => _tipo = value; }
    /// <summary>
    /// Obtiene o establece el status de la venta.
    /// </summary>
    public StatusVenta Status { get => _status; set => _status = value; }
    /// <summary>
    /// Obtiene o establece la dirección asociada a la venta.
    /// </summary>
    /// <remarks>
    /// El asignar una dirección se actualiza implicitamente tambien el identificador de dirección
    /// utilizado en la venta.
    /// </remarks>
    public Lugar Direccion
    {
      get { return _direccion; }
      set
      {
        // The id is written before the object, so the two always agree. Null clears the id to 0
        // instead of leaving a stale one.
        _idDireccion = value != null ? value.Id : 0;
        _direccion = value;
      }
    }
    /// <summary>
    /// Obtiene o establece la razon social asociada a la venta.
    /// </summary>
    public RazonSocial RazonSocial
    {
      get { return _razon; }
      set
      {
        // value must not be null. value.Id throws before either field changes, unlike Direccion,
        // which accepts null.
        _idRazonSocial = value.Id;
        _razon = value;
      }
    }

    /// <summary>
    /// Loaded from the Idpromocion column with 0 as fallback.
    /// </summary>
    public int Idpromocion { get => _idpromocion; set => _idpromocion = value; }

    public Cliente Cliente
    {
      get { return _cliente; }
      set
      {
        // Same precondition as RazonSocial: a null value throws and leaves both IdCliente and the
        // cached object unchanged.
        _idCliente = value.Id;
        _cliente = value;
      }
    }

    /// <summary>
    /// Lee los datos a partir del origen de datos especificado.
    /// </summary>
    /// <param name="reader">
    /// Una instancia de un tipo que implementa la interfaz <see cref="IDataReader"/> a 
    /// partir de donde se leeran los datos.
    /// </param>
    public override void Extract(IDataReader reader)
    {
      // The inherited fields are filled from the same row before the sale columns are read.
      base.Extract(reader);
      // The third argument mirrors the parameterless-constructor default (0, zero, empty string).
      // Cobrada is the one value where the two paths differ.
      _idCliente = GetUInt(reader, "IdCliente", 0);
      _idRazonSocial = GetUInt(reader, "IdRazonSocial", 0);
      _idDireccion = GetUInt(reader, "IdDireccion", 0);
      _idPolitica = GetUInt(reader, "IdPolitica", 0);
      _idSucursal = GetUInt(reader, "IdSucursal", 0);
      _idVendedor = GetUInt(reader, "IdVendedor", 0);
      // Unlike the other reads, the two dates are read with no fallback argument.
      _fechaVenta = GetDateTime(reader, "FechaVenta");
      _fechaCancelacion = GetDateTime(reader, "FechaCancelacion");
      // The column is PctImpuesto, not the property name, so queries must expose it under that
      // name.
      _porcentajeImpuesto = GetDecimal(reader, "PctImpuesto", Decimal.Zero);
      _subtotal = GetDecimal(reader, "Subtotal", Decimal.Zero);
      _descuento = GetDecimal(reader, "Descuento", Decimal.Zero);
      _impuesto = GetDecimal(reader, "Impuesto", Decimal.Zero);
      _importe = GetDecimal(reader, "Importe", Decimal.Zero);
      _saldo = GetDecimal(reader, "Saldo", Decimal.Zero);
      _enganche = GetDecimal(reader, "Enganche", Decimal.Zero);
      // There is no column for NombreUsuario, so it stays null for a sale read from a reader.
      _nombreCliente = GetString(reader, "NombreCliente", "");
      _nombreVendedor = GetString(reader, "NombreVendedor", "");
      _nombreformapago = GetString(reader, "Nombreformapago", "");
      // The Cve columns hold codes that the helpers turn into Logical, TipoVenta or StatusVenta
      // values. The last argument is the code used as fallback.
      _facturada = LogicalHelper.FromReader(reader, "CveFacturada", "N");
      _cobrada = LogicalHelper.FromReader(reader, "CveCobrada", "N");
      _finalizado = LogicalHelper.FromReader(reader, "CveFinalizada", "N");
      _tipo = TipoVentaHelper.FromReader(reader, "CveTipo", "ME");
      _status = StatusVentaHelper.FromReader(reader, "CveStatus", "N");
      // Read as a signed int. VentaC.Extract has no counterpart.
      _idpromocion = GetInt(reader, "Idpromocion", 0);

    }
  }

  /// <summary>
  /// List holding one Venta for each row left in the reader.
  /// </summary>
  public class Ventas : List<Venta>, IEntityList
  {
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Ventas"/>.
    /// </summary>
    public Ventas()
    {
    }

    /// <overloads>
    /// Inicializa una nueva instancia de la clase <see cref="Ventas"/>.
    /// </overloads>
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Ventas"/> que es
    /// capaz de contener hasta <paramref name="capacity"/> elementos.
    /// </summary>
    public Ventas(int capacity)
      : base(capacity)
    {
    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Ventas"/> que contiene
    /// los elementos contenidos por la lista especificada <paramref name="list"/>.
    /// </summary>
    public Ventas(IEnumerable<Venta> list)
      : base(list)
    {
    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Ventas"/> que contiene
    /// los elementos obtenidos a partir de los datos proveidos por el objeto <paramref name="reader"/>
    /// </summary>
    public Ventas(IDataReader reader)
    {
      // Consumes the reader to its end. The caller still owns the reader and must close it.
      Extract(reader);
    }

    #region IEntityList Members

    /// <summary>
    /// Obtiene las filas del conjunto especificado por el parametro <paramref name="reader"/>
    /// </summary>
    /// <param name="reader">
    /// El objeto que contiene los datos a extraer.
    /// </param>
    public void Extract(IDataReader reader)
    {
      // Debug.Assert is removed from release builds. There, a null reader fails only when
      // reader.Read() is called.
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir del data reader especificado.");

      // Reads from the current position to the end and appends to whatever the list already holds.
      // Calling Extract twice adds rows instead of replacing them, and an empty result leaves the
      // list unchanged.
      while (reader.Read())
      {
        // Each Venta reads the row the reader is on, so Venta.Extract must not advance the reader.
        Add(new Venta(reader));
      }
    }

    #endregion
  }

  /// <summary>
  /// Define la entidad de venta con columnas extras de Cliente.
  /// </summary>
  public class VentaC : Auditoria
  {
    /// <summary>
    /// Same fields and column mapping as Venta, except that Cliente is typed ClienteAddColumns and
    /// there is no promotion id.
    /// </summary>
    private UInt32 _idCliente;
    private UInt32 _idRazonSocial;
    private UInt32 _idDireccion;
    private UInt32 _idPolitica;
    private UInt32 _idSucursal;
    private UInt32 _idVendedor;
    private DateTime _fechaVenta;
    private DateTime _fechaCancelacion;
    private Decimal _porcentajeImpuesto;
    private Decimal _subtotal;
    private Decimal _descuento;
    private Decimal _impuesto;
    private Decimal _importe;
    private Decimal _saldo;
    private Decimal _enganche;
    private Lugar _direccion;

    private DetallesVenta _detalle;
    private Entregas _entregas;
    private String _nombreCliente;
    private String _nombreVendedor;
    private String _nombreUsuario;
    private String _nombreformapago;

    private Logical _facturada;
    private Logical _cobrada;
    private Logical _finalizado;
    private TipoVenta _tipo;
    private StatusVenta _status;
    private ClienteAddColumns _cliente;
    private RazonSocial _razon;

    /// <summary>
    /// Obtiene o establece el detalle de los articulos contenidos en la venta.
    /// </summary>
    public DetallesVenta Detalle
    {
      get { return _detalle; }
      set { _detalle = value; }
    }

    /// <summary>
    /// Obtiene o establece las entregas definidas de la venta.
    /// </summary>
    public Entregas Entregas
    {
      get { return _entregas; }
      set { _entregas = value; }
    }

    /// <summary>
    /// Same defaults as the Venta constructor, including Cobrada = Yes against the "N" fallback
    /// used by Extract.
    /// </summary>
    public VentaC()
    {
      _idCliente = 0;
      _idRazonSocial = 0;
      _idDireccion = 0;
      _idPolitica = 0;
      _idSucursal = 0;
      _idVendedor = 0;

      _fechaVenta = DateTime.Now;
      _fechaCancelacion = DateTime.Now;
      _porcentajeImpuesto = 0;
      _subtotal = 0;
      _descuento = 0;
      _impuesto = 0;
      _importe = 0;
      _saldo = 0;
      _enganche = 0;

      _nombreCliente = string.Empty;
      _nombreVendedor = string.Empty;
      _nombreUsuario = string.Empty;
      _nombreformapago = string.Empty;

      _facturada = Logical.No;
      _cobrada = Logical.Yes;
      _finalizado = Logical.No;
      _tipo = TipoVenta.MENUDEO;
      _status = StatusVenta.NO_PROCESADA;
    }

    /// <summary>
    /// Instancia un tipo venta proveniendo de los datos establecidos por el
    /// objeto <paramref name="reader"/> especificado.
    /// </summary>
    public VentaC(IDataReader reader)
    {
      // As in Venta, the parameterless constructor is not run, so NombreUsuario stays null.
      Extract(reader);
    }

    /// <summary>
    /// Obtiene o establece el identificador del cliente al que pertenece la venta.
    /// </summary>
    public UInt32 IdCliente
    {
      get { return _idCliente; }
      set { _idCliente = value; }
    }
    /// <summary> 
    /// Obtiene o establece el identificador de la razón social.
    /// </summary>
    public UInt32 IdRazonSocial
    {
      get { return _idRazonSocial; }
      set { _idRazonSocial = value; }
    }
    /// <summary> 
    /// Obtiene o establece el identificador de la dirección de expedición de la factura.
    /// </summary>
    public UInt32 IdDireccion
    {
      get { return _idDireccion; }
      set { _idDireccion = value; }
    }
    /// <summary>
    /// Obtiene o establece el identificador de la política vigente para la venta.
    /// </summary>
    public UInt32 IdPolitica
    {
      get { return _idPolitica; }
      set { _idPolitica = value; }
    }
    /// <summary>
    /// Obtiene o establece el identificador de la sucursal en el cual se efectua la venta.
    /// </summary>
    public UInt32 IdSucursal
    {
      get { return _idSucursal; }
      set { _idSucursal = value; }
    }
    /// <summary>
    /// Obtiene o establece el identificador del vendedor que efectua la transaccion.
    /// </summary>
    public UInt32 IdVendedor
    {
      get { return _idVendedor; }
      set { _idVendedor = value; }
    }
    /// <summary>
    /// Obtiene o establece la fecha de la venta.
    /// </summary>
    public DateTime FechaVenta
    {
      get { return _fechaVenta; }
      set { _fechaVenta = value; }
    }
    /// <summary>
    /// Obtiene o establece la fecha de cancelacion.
    /// </summary>
    public DateTime FechaCancelacion { get => _fechaCancelacion; set => _fechaCancelacion = value; }
    /// <summary>
    /// Obtiene o establece el porcentaje de impuesto al cual esta sujeta la venta.
    /// </summary>
    public Decimal PorcentajeImpuesto
    {
      get { return _porcentajeImpuesto; }
      set { _porcentajeImpuesto = value; }
    }
    /// <summary>
    /// Obtiene o establece el subtotal de la venta - sin impuestos -
    /// </summary>
    public Decimal Subtotal
    {
      get { return _subtotal; }
      set { _subtotal = value; }
    }
    public Decimal Enganche { get => _enganche; set => _enganche = value; }
    /// <summary>
    /// Obtiene o establece el descuento aplicado a la venta.
    /// </summary>
    public Decimal Descuento
    {
      get { return _descuento; }
      set { _descuento = value; }
    }
    /// <summary>
    /// Obtiene o establece el impuesto generado por la venta.
    /// </summary>
    public Decimal Impuesto
    {
      get { return _impuesto; }
      set { _impuesto = value; }
    }
    /// <summary>
    /// Obtiene o establece el importe de la venta, el cual corresponde a la venta
    /// total sin descuentos - ni pagos aplicados -
    /// </summary>
    public Decimal Importe
    {
      get { return _importe; }
      set { _importe = value; }
    }
    /// <summary>
    /// Obtiene o establece el saldo del cliente hasta el momento de haberse efectuado
    /// la venta.
    /// </summary>
    public Decimal Saldo
    {
      get { return _saldo; }
      set { _saldo = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre del cliente.
    /// </summary>
    public String NombreCliente
    {
      get { return _nombreCliente; }
      set { _nombreCliente = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre del vendedor que realizo la venta.
    /// </summary>
    public String NombreVendedor
    {
      get { return _nombreVendedor; }
      set { _nombreVendedor = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre del usuario que planifico las entregas.
    /// </summary>
    public String NombreUsuario
    {
      get { return _nombreUsuario; }
      set { _nombreUsuario = value; }
    }
    /// <summary>
    /// Obtiene o establece el nombre que describe la forma de pago utilizada durante
    /// el cobro de la venta.
    /// </summary>
    public String Nombreformapago
    {
      get { return _nombreformapago; }
      set { _nombreformapago = value; }
    }
    /// <summary>
    /// Obtiene o establece el dato que indica si la venta fue facturable u otros.
    /// </summary>
    public Logical Facturada
    {
      get { return _facturada; }
      set { _facturada = value; }
    }
    /// <summary>
    /// Obtiene o establece la cobranza que esta asociada a la venta.
    /// </summary>
    public Logical Cobrada
    {
      get { return _cobrada; }
      set { _cobrada = value; }
    }

    public Logical Finalizado { get => _finalizado; set => _finalizado = value; }
    /// <summary>
    /// Obtiene o establece el tipo de venta.
    /// </summary>
    public TipoVenta Tipo { get => _tipo; set => _tipo = value; }
    /// <summary>
    /// Obtiene o establece el status de la venta.
    /// </summary>
    public StatusVenta Status { get => _status; set => _status = value; }
    /// <summary>
    /// Obtiene o establece la dirección asociada a la venta.
    /// </summary>
    /// <remarks>
    /// El asignar una dirección se actualiza implicitamente tambien el identificador de dirección
    /// utilizado en la venta.
    /// </remarks>
    public Lugar Direccion
    {
      get { return _direccion; }
      set
      {
        _idDireccion = value != null ? value.Id : 0;
        _direccion = value;
      }
    }
    /// <summary>
    /// Obtiene o establece la razon social asociada a la venta.
    /// </summary>
    public RazonSocial RazonSocial
    {
      get { return _razon; }
      set
      {
        _idRazonSocial = value.Id;
        _razon = value;
      }
    }

    public ClienteAddColumns Cliente
    {
      get { return _cliente; }
      set
      {
        // A null value throws before IdCliente changes.
        _idCliente = value.Id;
        _cliente = value;
      }
    }

    /// <summary>
    /// Lee los datos a partir del origen de datos especificado.
    /// </summary>
    /// <param name="reader">
    /// Una instancia de un tipo que implementa la interfaz <see cref="IDataReader"/> a 
    /// partir de donde se leeran los datos.
    /// </param>
    public override void Extract(IDataReader reader)
    {
      // Same columns as Venta.Extract minus Idpromocion; a row that has that column leaves it
      // unread.
      base.Extract(reader);
      _idCliente = GetUInt(reader, "IdCliente", 0);
      _idRazonSocial = GetUInt(reader, "IdRazonSocial", 0);
      _idDireccion = GetUInt(reader, "IdDireccion", 0);
      _idPolitica = GetUInt(reader, "IdPolitica", 0);
      _idSucursal = GetUInt(reader, "IdSucursal", 0);
      _idVendedor = GetUInt(reader, "IdVendedor", 0);
      _fechaVenta = GetDateTime(reader, "FechaVenta");
      _fechaCancelacion = GetDateTime(reader, "FechaCancelacion");
      _porcentajeImpuesto = GetDecimal(reader, "PctImpuesto", Decimal.Zero);
      _subtotal = GetDecimal(reader, "Subtotal", Decimal.Zero);
      _descuento = GetDecimal(reader, "Descuento", Decimal.Zero);
      _impuesto = GetDecimal(reader, "Impuesto", Decimal.Zero);
      _importe = GetDecimal(reader, "Importe", Decimal.Zero);
      _saldo = GetDecimal(reader, "Saldo", Decimal.Zero);
      _enganche = GetDecimal(reader, "Enganche", Decimal.Zero);
      _nombreCliente = GetString(reader, "NombreCliente", "");
      _nombreVendedor = GetString(reader, "NombreVendedor", "");
      _nombreformapago = GetString(reader, "Nombreformapago", "");
      _facturada = LogicalHelper.FromReader(reader, "CveFacturada", "N");
      _cobrada = LogicalHelper.FromReader(reader, "CveCobrada", "N");
      _finalizado = LogicalHelper.FromReader(reader, "CveFinalizada", "N");
      _tipo = TipoVentaHelper.FromReader(reader, "CveTipo", "ME");
      _status = StatusVentaHelper.FromReader(reader, "CveStatus", "N");
    }
  }

  /// <summary>
  /// One VentaC for each remaining row. Extract appends to the list, as Ventas.Extract does.
  /// </summary>
  public class VentaCs : List<VentaC>, IEntityList
  {
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="VentaCs"/>.
    /// </summary>
    public VentaCs()
    {
    }

    /// <overloads>
    /// Inicializa una nueva instancia de la clase <see cref="VentaCs"/>.
    /// </overloads>
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="VentaCs"/> que es
    /// capaz de contener hasta <paramref name="capacity"/> elementos.
    /// </summary>
    public VentaCs(int capacity)
      : base(capacity)
    {
    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="VentaCs"/> que contiene
    /// los elementos contenidos por la lista especificada <paramref name="list"/>.
    /// </summary>
    public VentaCs(IEnumerable<VentaC> list)
      : base(list)
    {
    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="VentaCs"/> que contiene
    /// los elementos obtenidos a partir de los datos proveidos por el objeto <paramref name="reader"/>
    /// </summary>
    public VentaCs(IDataReader reader)
    {
      Extract(reader);
    }

    /// <summary>
    /// Obtiene las filas del conjunto especificado por el parametro <paramref name="reader"/>
    /// </summary>
    /// <param name="reader">
    /// El objeto que contiene los datos a extraer.
    /// </param>
    public void Extract(IDataReader reader)
    {
      // As in Ventas, these checks disappear in release builds and the reader is used as given.
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir del data reader especificado.");

      while (reader.Read())
      {
        Add(new VentaC(reader));
      }
    }
  }
}
