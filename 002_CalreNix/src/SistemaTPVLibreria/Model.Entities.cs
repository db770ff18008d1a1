namespace SistemaTPVLibreria
{
    // Entity types of the TPVEntities context (database first: its model comes with the
    // "name=TPVEntities" connection). No code reads their members, so none are declared here.
    public partial class Articulos { }
    public partial class Centros { }
    public partial class ClientesPagoDatosRedsys { }
    public partial class Cobros { }
    public partial class DevolucionesVentas { }
    public partial class Divisas { }
    public partial class FacturasVentas { }
    public partial class OFX_IMP_PEDI_FACTURAS { }
    public partial class Parametros { }
    public partial class Referencias { }
    public partial class Ropo_caja_no_registrada { }
    public partial class SeresItem { }
    public partial class VistaCobros_ClientesDivPrincipal { }
    public partial class VistaFacturasVentas { }
}
