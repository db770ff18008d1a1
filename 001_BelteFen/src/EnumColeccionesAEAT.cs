/*
 * Defines the code values for the tax agency's immediate-invoice (SII) and VeriFactu states,
 * invoice kinds and document types. It also builds static ColCombo lists that pair each value with
 * a display label for selection lists. Every list is built once when the type is first used and is
 * shared by all callers. The lists are public and not readonly, so any change to them, or
 * reassignment, is seen everywhere.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelteFen
{
    public class EnumColeccionesAEAT
    {
        /// <summary>
        /// An empty constructor; every member is static or a nested enum, so no instance is needed
        /// to use them.
        /// </summary>
        public EnumColeccionesAEAT()
        {
        }
        #region Colecciones
        /// <summary>
        /// The order of items here is the display order, and each key is the enum cast to int, e.g.
        /// ACEPTADA gives 1.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadosSII = new ObservableCollection<ColCombo>
        {
            new ColCombo((int)EstadoSIIEnum.NO_COMUNICADA, TipoClaveColCombo.TInt, "No comunicada"),
            new ColCombo((int)EstadoSIIEnum.ACEPTADA, TipoClaveColCombo.TInt, "Aceptada"),
            new ColCombo((int)EstadoSIIEnum.DENEGADA, TipoClaveColCombo.TInt, "Denegada"),
            new ColCombo((int)EstadoSIIEnum.ACEPTADA_CON_ADVERTENCIAS, TipoClaveColCombo.TInt, "Aceptada con advertencias")
        };
        /// <summary>
        /// Keys 0 and 1 come from TipoFacturaSIIenum.
        /// </summary>
        public static ObservableCollection<ColCombo> ColTipoFacturaSII = new ObservableCollection<ColCombo>
        {
            new ColCombo((int)TipoFacturaSIIenum.FACTURA_VENTA, TipoClaveColCombo.TInt, "Factura venta"),
            new ColCombo((int)TipoFacturaSIIenum.FACTURA_COMPRA, TipoClaveColCombo.TInt, "Factura compra")
        };
        /// <summary>
        /// -1 and -2 are not members of AEAT_EstadosEnum, so code that reads the selected key must
        /// handle these two filter choices before casting to the enum. The remaining items run from
        /// 100 to 104, e.g. "Correcta" has key 104.
        /// </summary>
        public static ObservableCollection<ColCombo> ColEstadosVerifactu = new ObservableCollection<ColCombo>
        {
            new ColCombo(-1, TipoClaveColCombo.TInt, "Pendientes"),
            new ColCombo(-2, TipoClaveColCombo.TInt, "Todos"),
            new ColCombo((int)AEAT_EstadosEnum.VeriFactu_NoEnviada, TipoClaveColCombo.TInt, "No enviada"),
            new ColCombo((int)AEAT_EstadosEnum.VeriFactu_NoSeHaPodidoEnviar, TipoClaveColCombo.TInt, "No se ha podido enviar"),
            new ColCombo((int)AEAT_EstadosEnum.VeriFactu_Incorrecto, TipoClaveColCombo.TInt, "Incorrecta"),
            new ColCombo((int)AEAT_EstadosEnum.VeriFactu_AceptadoConErrores, TipoClaveColCombo.TInt, "Aceptada con errores"),
            new ColCombo((int)AEAT_EstadosEnum.VeriFactu_Correcto, TipoClaveColCombo.TInt, "Correcta")
        };

        /// <summary>
        /// A List, not an ObservableCollection, so adding or removing items raises no change
        /// notifications. Keys are cast to Byte and tagged TByte, e.g. "R1" has key 4 and "R5" has
        /// key 8.
        /// </summary>
        public static List<ColCombo> colAEAT_TiposDocumento = new List<ColCombo>
        {
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.F1_FACTURA, TipoClaveColCombo.TByte, "F1"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.F2_FACTURA_SIMPLIFICADA, TipoClaveColCombo.TByte, "F2"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.F3_FACTURA_SUSTITUCION_FS_FACTURADAS_DECLARADAS, TipoClaveColCombo.TByte, "F3"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.R1_FACTURA_RECTIFICATIVA, TipoClaveColCombo.TByte, "R1"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.R2_FACTURA_RECTIFICATIVA_ART_80_3, TipoClaveColCombo.TByte, "R2"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.R3_FACTURA_RECTIFICATIVA_ART_80_4, TipoClaveColCombo.TByte, "R3"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.R4_FACTURA_RECTIFICATIVA_RESTO, TipoClaveColCombo.TByte, "R4"),
            new ColCombo((Byte)AEAT_TiposDocumentoEnum.R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA, TipoClaveColCombo.TByte, "R5")
        };
        #endregion
        #region ENUMS
        /// <summary>
        /// No explicit values, so the members take 0 to 3 in the order written, matching the keys
        /// in ColEstadosSII.
        /// </summary>
        public enum EstadoSIIEnum
        {
            NO_COMUNICADA,
            ACEPTADA,
            DENEGADA,
            ACEPTADA_CON_ADVERTENCIAS
        }
        /// <summary>
        /// FACTURA_VENTA is 0 and FACTURA_COMPRA is 1.
        /// </summary>
        public enum TipoFacturaSIIenum
        {
            FACTURA_VENTA,
            FACTURA_COMPRA
        }

        /// <summary>
        /// SII is 0 and VeriFactu is 1; none of the lists here uses this enum.
        /// </summary>
        public enum AEAT_TiposRegistroSIITablaEnum
        {
            SII,
            VeriFactu
        }
        /// <summary>
        /// SII states use 0 to 3 and VeriFactu states use 100 to 104, so one stored number can hold
        /// either family without overlap.
        /// </summary>
        public enum AEAT_EstadosEnum
        {
            SII_NoEnviado = 0,
            SII_Correcto = 1,
            SII_Incorrecto = 2,
            SII_AceptadoConErrores = 3,
            VeriFactu_NoEnviada = 100,
            VeriFactu_NoSeHaPodidoEnviar = 101,
            VeriFactu_Incorrecto = 102,
            VeriFactu_AceptadoConErrores = 103,
            VeriFactu_Correcto = 104
        }
        /// <summary>
        /// Explicit values 1 to 8, so no member has the default value 0.
        /// </summary>
        public enum AEAT_TiposDocumentoEnum
        {
            F1_FACTURA = 1,
            F2_FACTURA_SIMPLIFICADA = 2,
            F3_FACTURA_SUSTITUCION_FS_FACTURADAS_DECLARADAS = 3,
            R1_FACTURA_RECTIFICATIVA = 4,
            R2_FACTURA_RECTIFICATIVA_ART_80_3 = 5,
            R3_FACTURA_RECTIFICATIVA_ART_80_4 = 6,
            R4_FACTURA_RECTIFICATIVA_RESTO = 7,
            R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA = 8,
            // The same types as other files spell them (DMs maps them to the codes F1..R5).
            Factura = F1_FACTURA,
            /// <summary>
            /// Each of these names reuses a value above, so some values have two names and 2 and 8
            /// have three. Enum.GetNames lists every alias, parsing any alias gives the shared
            /// value (e.g. FacturaSimplificada parses to 2), and ToString on a shared value may
            /// return any of its names.
            /// </summary>
            FacturaSimplificada = F2_FACTURA_SIMPLIFICADA,
            AEAT_FacturaSimplificada = F2_FACTURA_SIMPLIFICADA,
            FacturaRectificativa = F3_FACTURA_SUSTITUCION_FS_FACTURADAS_DECLARADAS,
            FacturaRectificativaSustitutiva = R1_FACTURA_RECTIFICATIVA,
            FacturaRectificativaArticulo80SegDosCinco = R2_FACTURA_RECTIFICATIVA_ART_80_3,
            FacturaRectificativaArticulo80SegCuatro = R3_FACTURA_RECTIFICATIVA_ART_80_4,
            FacturaRectificativaArticulo80Resto = R4_FACTURA_RECTIFICATIVA_RESTO,
            FacturaRectificativaResto = R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA,
            AEAT_FacturaSimplificadaYSustitutiva = R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA,
        }
        #endregion
    }
}
