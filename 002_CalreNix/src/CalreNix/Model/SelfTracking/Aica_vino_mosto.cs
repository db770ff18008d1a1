/*
 * Carries one Aica_vino_mosto record: a Guid key, an Fk_campaña reference, a month, two strings,
 * two dates and several hundred nullable int figures. Each is exposed as a [DataMember] property,
 * so the whole row serializes through one data contract. The figures come in lettered groups, V_
 * first and then M_, each holding category columns followed by Total or Totales columns. Every
 * setter compares with its stored field and, only on a difference, writes it and calls
 * OnPropertyChanged with its own name. Id calls CheckKeyChange and Fk_campaña calls
 * ChangeTracker.RecordOriginalValue before the write. No setter computes, validates or
 * cross-checks any other field.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Aica_vino_mosto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while _id still holds the old key and before OnPropertyChanged, so
        /// whatever it inspects sees the row as it was. Assigning the Guid already stored skips
        /// both the key check and the notification. Id is the one property in this class that calls
        /// CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        /// <summary>
        /// Code inside the class that writes _id directly bypasses both CheckKeyChange and the
        /// notification. Key changes need to go through the property to keep those steps.
        /// </summary>
        private Guid _id;
        /// <summary>
        /// The previous value goes to ChangeTracker.RecordOriginalValue before the field is
        /// overwritten, so a change from 2 to 3 records 2; swapping the two steps would record 3 as
        /// the original. This is the only property here that records an original value. Its name
        /// string, ñ included, must stay identical to the property name whenever either is edited.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        /// <summary>
        /// Mes takes any int or null with no range check, so 0, 13 or -1 are stored as given. A
        /// caller that needs a calendar month must validate before assigning.
        /// </summary>
        [DataMember]
        public int? Mes { get { return _mes; } set { if (_mes != value) { _mes = value; OnPropertyChanged("Mes"); } } }
        private int? _mes;
        /// <summary>
        /// String != compares contents, so an equal string from another source is treated as no
        /// change. Going from null to any string, or back to null, raises the notification.
        /// </summary>
        [DataMember]
        public string Reovi { get { return _reovi; } set { if (_reovi != value) { _reovi = value; OnPropertyChanged("Reovi"); } } }
        private string _reovi;
        /// <summary>
        /// Nidpb is stored exactly as passed. The setter applies no trimming, case change or length
        /// limit.
        /// </summary>
        [DataMember]
        public string Nidpb { get { return _nidpb; } set { if (_nidpb != value) { _nidpb = value; OnPropertyChanged("Nidpb"); } } }
        private string _nidpb;
        /// <summary>
        /// V_Kg_Tinta and V_Kg_Blanca stand outside the lettered groups and have no Totales partner
        /// in this class. On the wire they come after every V_K_ member, because '_' sorts before
        /// 'g' in ordinal order.
        /// </summary>
        [DataMember]
        public int? V_Kg_Tinta { get { return _v_Kg_Tinta; } set { if (_v_Kg_Tinta != value) { _v_Kg_Tinta = value; OnPropertyChanged("V_Kg_Tinta"); } } }
        private int? _v_Kg_Tinta;
        /// <summary>
        /// The serializer fills [DataMember] properties through their setters, so incoming values
        /// pass through the same compare-then-notify path. A member absent from the data is never
        /// assigned and its field stays null, because IsRequired is not set.
        /// </summary>
        [DataMember]
        public int? V_Kg_Blanca { get { return _v_Kg_Blanca; } set { if (_v_Kg_Blanca != value) { _v_Kg_Blanca = value; OnPropertyChanged("V_Kg_Blanca"); } } }
        /// <summary>
        /// Like every figure field here, this starts as null, so a newly created row reports null
        /// rather than 0 until a value is assigned.
        /// </summary>
        private int? _v_Kg_Blanca;
        [DataMember]
        public int? V_A_Tinto_Granel { get { return _v_A_Tinto_Granel; } set { if (_v_A_Tinto_Granel != value) { _v_A_Tinto_Granel = value; OnPropertyChanged("V_A_Tinto_Granel"); } } }
        private int? _v_A_Tinto_Granel;
        /// <summary>
        /// Worked example: Tinto_Granel 120, Tinto_Envasado 30, Blanco_Granel 80 and
        /// Blanco_Envasado 20 would make a consistent V_A_Total of 250. The class still stores
        /// whatever total is assigned, matching or not.
        /// </summary>
        [DataMember]
        public int? V_A_Tinto_Envasado { get { return _v_A_Tinto_Envasado; } set { if (_v_A_Tinto_Envasado != value) { _v_A_Tinto_Envasado = value; OnPropertyChanged("V_A_Tinto_Envasado"); } } }
        private int? _v_A_Tinto_Envasado;
        /// <summary>
        /// Each A column is independent. Setting V_A_Blanco_Granel touches only its own field and
        /// raises one notification under its own name.
        /// </summary>
        [DataMember]
        public int? V_A_Blanco_Granel { get { return _v_A_Blanco_Granel; } set { if (_v_A_Blanco_Granel != value) { _v_A_Blanco_Granel = value; OnPropertyChanged("V_A_Blanco_Granel"); } } }
        private int? _v_A_Blanco_Granel;
        /// <summary>
        /// The field is written before OnPropertyChanged is called, so any code reacting to the
        /// notification that reads V_A_Blanco_Envasado already sees the new value.
        /// </summary>
        [DataMember]
        public int? V_A_Blanco_Envasado { get { return _v_A_Blanco_Envasado; } set { if (_v_A_Blanco_Envasado != value) { _v_A_Blanco_Envasado = value; OnPropertyChanged("V_A_Blanco_Envasado"); } } }
        private int? _v_A_Blanco_Envasado;
        /// <summary>
        /// V_A_Total is stored, not computed. Setting V_A_Tinto_Granel to 100 leaves V_A_Total at
        /// whatever it held, so code filling the row must also assign the total if it should equal
        /// the sum of the four parts.
        /// </summary>
        [DataMember]
        public int? V_A_Total { get { return _v_A_Total; } set { if (_v_A_Total != value) { _v_A_Total = value; OnPropertyChanged("V_A_Total"); } } }
        private int? _v_A_Total;
        /// <summary>
        /// Group B drops the Granel/Envasado split. B1 and B2 each carry Tinto, Blanco and Totales,
        /// and the V_B_ fields after them gather the same three columns across both rows.
        /// </summary>
        [DataMember]
        public int? V_B1_Tinto { get { return _v_B1_Tinto; } set { if (_v_B1_Tinto != value) { _v_B1_Tinto = value; OnPropertyChanged("V_B1_Tinto"); } } }
        private int? _v_B1_Tinto;
        /// <summary>
        /// If a part is assigned before its total, two notifications fire in that order. When the
        /// first one fires, V_B1_Totales still holds the old figure.
        /// </summary>
        [DataMember]
        public int? V_B1_Blanco { get { return _v_B1_Blanco; } set { if (_v_B1_Blanco != value) { _v_B1_Blanco = value; OnPropertyChanged("V_B1_Blanco"); } } }
        private int? _v_B1_Blanco;
        /// <summary>
        /// Adding nullable parts with + gives null if any part is null. V_B1_Tinto 40 plus an unset
        /// V_B1_Blanco yields null, not 40, unless each part is coalesced with ?? 0 first.
        /// </summary>
        [DataMember]
        public int? V_B1_Totales { get { return _v_B1_Totales; } set { if (_v_B1_Totales != value) { _v_B1_Totales = value; OnPropertyChanged("V_B1_Totales"); } } }
        private int? _v_B1_Totales;
        /// <summary>
        /// B2 mirrors B1 column for column. Nothing links the two rows, so correcting a value in
        /// one leaves the other and the V_B_ totals untouched.
        /// </summary>
        [DataMember]
        public int? V_B2_Tinto { get { return _v_B2_Tinto; } set { if (_v_B2_Tinto != value) { _v_B2_Tinto = value; OnPropertyChanged("V_B2_Tinto"); } } }
        private int? _v_B2_Tinto;
        /// <summary>
        /// Enumerable.Sum over int? skips nulls, unlike the + operator. Summing 40 and null with
        /// Sum() gives 40, and an all-null sequence gives 0 rather than null.
        /// </summary>
        [DataMember]
        public int? V_B2_Blanco { get { return _v_B2_Blanco; } set { if (_v_B2_Blanco != value) { _v_B2_Blanco = value; OnPropertyChanged("V_B2_Blanco"); } } }
        private int? _v_B2_Blanco;
        [DataMember]
        public int? V_B2_Totales { get { return _v_B2_Totales; } set { if (_v_B2_Totales != value) { _v_B2_Totales = value; OnPropertyChanged("V_B2_Totales"); } } }
        private int? _v_B2_Totales;
        /// <summary>
        /// Each of these names is also the serialized member name and the key passed to
        /// OnPropertyChanged, so it must be referenced exactly as declared, including the _Total
        /// ending here versus _Totales on the row totals.
        /// </summary>
        [DataMember]
        public int? V_B_Tinto_Total { get { return _v_B_Tinto_Total; } set { if (_v_B_Tinto_Total != value) { _v_B_Tinto_Total = value; OnPropertyChanged("V_B_Tinto_Total"); } } }
        private int? _v_B_Tinto_Total;
        [DataMember]
        public int? V_B_Blanco_Total { get { return _v_B_Blanco_Total; } set { if (_v_B_Blanco_Total != value) { _v_B_Blanco_Total = value; OnPropertyChanged("V_B_Blanco_Total"); } } }
        private int? _v_B_Blanco_Total;
        /// <summary>
        /// int? tops out at 2,147,483,647. Adding 1,500,000,000 and 1,000,000,000 for this field in
        /// C#'s default unchecked context wraps to -1,794,967,296, while Enumerable.Sum throws
        /// OverflowException instead. Large totals need checked arithmetic or a wider type before
        /// they are assigned here.
        /// </summary>
        [DataMember]
        public int? V_B_Totales_Total { get { return _v_B_Totales_Total; } set { if (_v_B_Totales_Total != value) { _v_B_Totales_Total = value; OnPropertyChanged("V_B_Totales_Total"); } } }
        private int? _v_B_Totales_Total;
        /// <summary>
        /// Groups C1, C2 and C3 each carry the four split columns plus Totales. The five V_C_
        /// columns after C3 are fields of their own, not views over the three rows.
        /// </summary>
        [DataMember]
        public int? V_C1_Tinto_Granel { get { return _v_C1_Tinto_Granel; } set { if (_v_C1_Tinto_Granel != value) { _v_C1_Tinto_Granel = value; OnPropertyChanged("V_C1_Tinto_Granel"); } } }
        private int? _v_C1_Tinto_Granel;
        /// <summary>
        /// Lifted comparisons treat null as neither greater nor smaller. With V_C1_Tinto_Envasado
        /// unset, both x &gt; 0 and x &lt;= 0 are false, so a caller testing for positive values
        /// silently skips nulls.
        /// </summary>
        [DataMember]
        public int? V_C1_Tinto_Envasado { get { return _v_C1_Tinto_Envasado; } set { if (_v_C1_Tinto_Envasado != value) { _v_C1_Tinto_Envasado = value; OnPropertyChanged("V_C1_Tinto_Envasado"); } } }
        private int? _v_C1_Tinto_Envasado;
        [DataMember]
        public int? V_C1_Blanco_Granel { get { return _v_C1_Blanco_Granel; } set { if (_v_C1_Blanco_Granel != value) { _v_C1_Blanco_Granel = value; OnPropertyChanged("V_C1_Blanco_Granel"); } } }
        private int? _v_C1_Blanco_Granel;
        [DataMember]
        public int? V_C1_Blanco_Envasado { get { return _v_C1_Blanco_Envasado; } set { if (_v_C1_Blanco_Envasado != value) { _v_C1_Blanco_Envasado = value; OnPropertyChanged("V_C1_Blanco_Envasado"); } } }
        private int? _v_C1_Blanco_Envasado;
        /// <summary>
        /// Assigning the value already held, such as 250 to a V_C1_Totales of 250, returns without
        /// calling OnPropertyChanged, so reloading unchanged data raises no events.
        /// </summary>
        [DataMember]
        public int? V_C1_Totales { get { return _v_C1_Totales; } set { if (_v_C1_Totales != value) { _v_C1_Totales = value; OnPropertyChanged("V_C1_Totales"); } } }
        private int? _v_C1_Totales;
        /// <summary>
        /// No DataMember sets Order, so the serializer writes members in ordinal name order, not
        /// declaration order. Within C2 that means Blanco_Envasado, Blanco_Granel, Tinto_Envasado,
        /// Tinto_Granel, then Totales. Moving declarations around changes nothing in the serialized
        /// form.
        /// </summary>
        [DataMember]
        public int? V_C2_Tinto_Granel { get { return _v_C2_Tinto_Granel; } set { if (_v_C2_Tinto_Granel != value) { _v_C2_Tinto_Granel = value; OnPropertyChanged("V_C2_Tinto_Granel"); } } }
        private int? _v_C2_Tinto_Granel;
        [DataMember]
        public int? V_C2_Tinto_Envasado { get { return _v_C2_Tinto_Envasado; } set { if (_v_C2_Tinto_Envasado != value) { _v_C2_Tinto_Envasado = value; OnPropertyChanged("V_C2_Tinto_Envasado"); } } }
        private int? _v_C2_Tinto_Envasado;
        [DataMember]
        public int? V_C2_Blanco_Granel { get { return _v_C2_Blanco_Granel; } set { if (_v_C2_Blanco_Granel != value) { _v_C2_Blanco_Granel = value; OnPropertyChanged("V_C2_Blanco_Granel"); } } }
        private int? _v_C2_Blanco_Granel;
        [DataMember]
        public int? V_C2_Blanco_Envasado { get { return _v_C2_Blanco_Envasado; } set { if (_v_C2_Blanco_Envasado != value) { _v_C2_Blanco_Envasado = value; OnPropertyChanged("V_C2_Blanco_Envasado"); } } }
        private int? _v_C2_Blanco_Envasado;
        /// <summary>
        /// EmitDefaultValue is left at its default, so a null V_C2_Totales is still written, as a
        /// nil element, rather than omitted from the output.
        /// </summary>
        [DataMember]
        public int? V_C2_Totales { get { return _v_C2_Totales; } set { if (_v_C2_Totales != value) { _v_C2_Totales = value; OnPropertyChanged("V_C2_Totales"); } } }
        private int? _v_C2_Totales;
        /// <summary>
        /// C3 values are independent of C1, C2 and the V_C_ totals. No setter adds, compares or
        /// copies between rows, so keeping them consistent falls to whatever code fills the row.
        /// </summary>
        [DataMember]
        public int? V_C3_Tinto_Granel { get { return _v_C3_Tinto_Granel; } set { if (_v_C3_Tinto_Granel != value) { _v_C3_Tinto_Granel = value; OnPropertyChanged("V_C3_Tinto_Granel"); } } }
        private int? _v_C3_Tinto_Granel;
        [DataMember]
        public int? V_C3_Tinto_Envasado { get { return _v_C3_Tinto_Envasado; } set { if (_v_C3_Tinto_Envasado != value) { _v_C3_Tinto_Envasado = value; OnPropertyChanged("V_C3_Tinto_Envasado"); } } }
        private int? _v_C3_Tinto_Envasado;
        [DataMember]
        public int? V_C3_Blanco_Granel { get { return _v_C3_Blanco_Granel; } set { if (_v_C3_Blanco_Granel != value) { _v_C3_Blanco_Granel = value; OnPropertyChanged("V_C3_Blanco_Granel"); } } }
        private int? _v_C3_Blanco_Granel;
        [DataMember]
        public int? V_C3_Blanco_Envasado { get { return _v_C3_Blanco_Envasado; } set { if (_v_C3_Blanco_Envasado != value) { _v_C3_Blanco_Envasado = value; OnPropertyChanged("V_C3_Blanco_Envasado"); } } }
        private int? _v_C3_Blanco_Envasado;
        [DataMember]
        public int? V_C3_Totales { get { return _v_C3_Totales; } set { if (_v_C3_Totales != value) { _v_C3_Totales = value; OnPropertyChanged("V_C3_Totales"); } } }
        private int? _v_C3_Totales;
        /// <summary>
        /// The five V_C_ columns close group C. Property name, serialized member name and
        /// notification key are one string, so renaming any of these properties also changes the
        /// element name the serializer reads and writes and the name passed to OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? V_C_Totales_Tinto_Granel { get { return _v_C_Totales_Tinto_Granel; } set { if (_v_C_Totales_Tinto_Granel != value) { _v_C_Totales_Tinto_Granel = value; OnPropertyChanged("V_C_Totales_Tinto_Granel"); } } }
        private int? _v_C_Totales_Tinto_Granel;
        [DataMember]
        public int? V_C_Tinto_Env { get { return _v_C_Tinto_Env; } set { if (_v_C_Tinto_Env != value) { _v_C_Tinto_Env = value; OnPropertyChanged("V_C_Tinto_Env"); } } }
        private int? _v_C_Tinto_Env;
        [DataMember]
        public int? V_C_Totales_Blanco_Granel { get { return _v_C_Totales_Blanco_Granel; } set { if (_v_C_Totales_Blanco_Granel != value) { _v_C_Totales_Blanco_Granel = value; OnPropertyChanged("V_C_Totales_Blanco_Granel"); } } }
        private int? _v_C_Totales_Blanco_Granel;
        [DataMember]
        public int? V_C_Totales_Blanco_Envasado { get { return _v_C_Totales_Blanco_Envasado; } set { if (_v_C_Totales_Blanco_Envasado != value) { _v_C_Totales_Blanco_Envasado = value; OnPropertyChanged("V_C_Totales_Blanco_Envasado"); } } }
        private int? _v_C_Totales_Blanco_Envasado;
        /// <summary>
        /// V_C_Totales_Total is the grand total for C and, like every other total here, is assigned
        /// directly. Nothing recalculates it when a C1 to C3 column changes.
        /// </summary>
        [DataMember]
        public int? V_C_Totales_Total { get { return _v_C_Totales_Total; } set { if (_v_C_Totales_Total != value) { _v_C_Totales_Total = value; OnPropertyChanged("V_C_Totales_Total"); } } }
        private int? _v_C_Totales_Total;
        /// <summary>
        /// Group D nests one level deeper. D1 has rows 1 to 3 and D2 has rows 1 and 2, each row
        /// with four split columns and Totales, and D1 and D2 each have their own totals after
        /// their rows. D3 is a single row, and the V_D_Totales_ columns close the group.
        /// </summary>
        [DataMember]
        public int? V_D1_1_Tinto_Granel { get { return _v_D1_1_Tinto_Granel; } set { if (_v_D1_1_Tinto_Granel != value) { _v_D1_1_Tinto_Granel = value; OnPropertyChanged("V_D1_1_Tinto_Granel"); } } }
        private int? _v_D1_1_Tinto_Granel;
        /// <summary>
        /// Each row keeps its own Tinto_Env column. A value written here does not reach the D1
        /// totals or V_D_Totales_Tinto_Env.
        /// </summary>
        [DataMember]
        public int? V_D1_1_Tinto_Env { get { return _v_D1_1_Tinto_Env; } set { if (_v_D1_1_Tinto_Env != value) { _v_D1_1_Tinto_Env = value; OnPropertyChanged("V_D1_1_Tinto_Env"); } } }
        private int? _v_D1_1_Tinto_Env;
        [DataMember]
        public int? V_D1_1_Blanco_Granel { get { return _v_D1_1_Blanco_Granel; } set { if (_v_D1_1_Blanco_Granel != value) { _v_D1_1_Blanco_Granel = value; OnPropertyChanged("V_D1_1_Blanco_Granel"); } } }
        private int? _v_D1_1_Blanco_Granel;
        [DataMember]
        public int? V_D1_1_Blanco_Env { get { return _v_D1_1_Blanco_Env; } set { if (_v_D1_1_Blanco_Env != value) { _v_D1_1_Blanco_Env = value; OnPropertyChanged("V_D1_1_Blanco_Env"); } } }
        private int? _v_D1_1_Blanco_Env;
        /// <summary>
        /// As far as this class is concerned, a row total such as V_D1_1_Totales can differ from
        /// the sum of its four columns. No invariant ties them, and a null total beside filled
        /// parts is stored as is.
        /// </summary>
        [DataMember]
        public int? V_D1_1_Totales { get { return _v_D1_1_Totales; } set { if (_v_D1_1_Totales != value) { _v_D1_1_Totales = value; OnPropertyChanged("V_D1_1_Totales"); } } }
        private int? _v_D1_1_Totales;
        /// <summary>
        /// D1_2 repeats D1_1 column for column. Because each setter compares before writing,
        /// assigning all five D1_2 values produces one notification per column whose value actually
        /// changed and none for the rest.
        /// </summary>
        [DataMember]
        public int? V_D1_2_Tinto_Granel { get { return _v_D1_2_Tinto_Granel; } set { if (_v_D1_2_Tinto_Granel != value) { _v_D1_2_Tinto_Granel = value; OnPropertyChanged("V_D1_2_Tinto_Granel"); } } }
        private int? _v_D1_2_Tinto_Granel;
        [DataMember]
        public int? V_D1_2_Tinto_Env { get { return _v_D1_2_Tinto_Env; } set { if (_v_D1_2_Tinto_Env != value) { _v_D1_2_Tinto_Env = value; OnPropertyChanged("V_D1_2_Tinto_Env"); } } }
        private int? _v_D1_2_Tinto_Env;
        [DataMember]
        public int? V_D1_2_Blanco_Granel { get { return _v_D1_2_Blanco_Granel; } set { if (_v_D1_2_Blanco_Granel != value) { _v_D1_2_Blanco_Granel = value; OnPropertyChanged("V_D1_2_Blanco_Granel"); } } }
        private int? _v_D1_2_Blanco_Granel;
        [DataMember]
        public int? V_D1_2_Blanco_Env { get { return _v_D1_2_Blanco_Env; } set { if (_v_D1_2_Blanco_Env != value) { _v_D1_2_Blanco_Env = value; OnPropertyChanged("V_D1_2_Blanco_Env"); } } }
        private int? _v_D1_2_Blanco_Env;
        [DataMember]
        public int? V_D1_2_Totales { get { return _v_D1_2_Totales; } set { if (_v_D1_2_Totales != value) { _v_D1_2_Totales = value; OnPropertyChanged("V_D1_2_Totales"); } } }
        private int? _v_D1_2_Totales;
        /// <summary>
        /// D1_3 is the last D1 row. The D1 totals below are not derived from it or from D1_1 and
        /// D1_2.
        /// </summary>
        [DataMember]
        public int? V_D1_3_Tinto_Granel { get { return _v_D1_3_Tinto_Granel; } set { if (_v_D1_3_Tinto_Granel != value) { _v_D1_3_Tinto_Granel = value; OnPropertyChanged("V_D1_3_Tinto_Granel"); } } }
        private int? _v_D1_3_Tinto_Granel;
        [DataMember]
        public int? V_D1_3_Tinto_Env { get { return _v_D1_3_Tinto_Env; } set { if (_v_D1_3_Tinto_Env != value) { _v_D1_3_Tinto_Env = value; OnPropertyChanged("V_D1_3_Tinto_Env"); } } }
        private int? _v_D1_3_Tinto_Env;
        [DataMember]
        public int? V_D1_3_Blanco_Granel { get { return _v_D1_3_Blanco_Granel; } set { if (_v_D1_3_Blanco_Granel != value) { _v_D1_3_Blanco_Granel = value; OnPropertyChanged("V_D1_3_Blanco_Granel"); } } }
        private int? _v_D1_3_Blanco_Granel;
        [DataMember]
        public int? V_D1_3_Blanco_Env { get { return _v_D1_3_Blanco_Env; } set { if (_v_D1_3_Blanco_Env != value) { _v_D1_3_Blanco_Env = value; OnPropertyChanged("V_D1_3_Blanco_Env"); } } }
        private int? _v_D1_3_Blanco_Env;
        [DataMember]
        public int? V_D1_3_Totales { get { return _v_D1_3_Totales; } set { if (_v_D1_3_Totales != value) { _v_D1_3_Totales = value; OnPropertyChanged("V_D1_3_Totales"); } } }
        private int? _v_D1_3_Totales;
        /// <summary>
        /// The D1 totals are Tinto_Granel, Tinto_Env, Blanco_Granel, Blanco_Envasado and Total. In
        /// ordinal order Blanco_Envasado is written before Blanco_Granel, and Tinto_Env before
        /// Tinto_Granel, because 'E' sorts before 'G'.
        /// </summary>
        [DataMember]
        public int? V_D1_Totales_Tinto_Granel { get { return _v_D1_Totales_Tinto_Granel; } set { if (_v_D1_Totales_Tinto_Granel != value) { _v_D1_Totales_Tinto_Granel = value; OnPropertyChanged("V_D1_Totales_Tinto_Granel"); } } }
        private int? _v_D1_Totales_Tinto_Granel;
        [DataMember]
        public int? V_D1_Totales_Tinto_Env { get { return _v_D1_Totales_Tinto_Env; } set { if (_v_D1_Totales_Tinto_Env != value) { _v_D1_Totales_Tinto_Env = value; OnPropertyChanged("V_D1_Totales_Tinto_Env"); } } }
        private int? _v_D1_Totales_Tinto_Env;
        [DataMember]
        public int? V_D1_Totales_Blanco_Granel { get { return _v_D1_Totales_Blanco_Granel; } set { if (_v_D1_Totales_Blanco_Granel != value) { _v_D1_Totales_Blanco_Granel = value; OnPropertyChanged("V_D1_Totales_Blanco_Granel"); } } }
        private int? _v_D1_Totales_Blanco_Granel;
        [DataMember]
        public int? V_D1_Totales_Blanco_Envasado { get { return _v_D1_Totales_Blanco_Envasado; } set { if (_v_D1_Totales_Blanco_Envasado != value) { _v_D1_Totales_Blanco_Envasado = value; OnPropertyChanged("V_D1_Totales_Blanco_Envasado"); } } }
        private int? _v_D1_Totales_Blanco_Envasado;
        /// <summary>
        /// Setting V_D1_Totales_Total to null clears it and notifies if it held a number. Setting
        /// null over null does nothing, since two nulls compare equal under the lifted != operator.
        /// </summary>
        [DataMember]
        public int? V_D1_Totales_Total { get { return _v_D1_Totales_Total; } set { if (_v_D1_Totales_Total != value) { _v_D1_Totales_Total = value; OnPropertyChanged("V_D1_Totales_Total"); } } }
        private int? _v_D1_Totales_Total;
        /// <summary>
        /// D2_1 opens the second D subgroup with the same five-column row layout as D1.
        /// </summary>
        [DataMember]
        public int? V_D2_1_Tinto_Granel { get { return _v_D2_1_Tinto_Granel; } set { if (_v_D2_1_Tinto_Granel != value) { _v_D2_1_Tinto_Granel = value; OnPropertyChanged("V_D2_1_Tinto_Granel"); } } }
        private int? _v_D2_1_Tinto_Granel;
        [DataMember]
        public int? V_D2_1_Tinto_Env { get { return _v_D2_1_Tinto_Env; } set { if (_v_D2_1_Tinto_Env != value) { _v_D2_1_Tinto_Env = value; OnPropertyChanged("V_D2_1_Tinto_Env"); } } }
        private int? _v_D2_1_Tinto_Env;
        [DataMember]
        public int? V_D2_1_Blanco_Granel { get { return _v_D2_1_Blanco_Granel; } set { if (_v_D2_1_Blanco_Granel != value) { _v_D2_1_Blanco_Granel = value; OnPropertyChanged("V_D2_1_Blanco_Granel"); } } }
        private int? _v_D2_1_Blanco_Granel;
        [DataMember]
        public int? V_D2_1_Blanco_Env { get { return _v_D2_1_Blanco_Env; } set { if (_v_D2_1_Blanco_Env != value) { _v_D2_1_Blanco_Env = value; OnPropertyChanged("V_D2_1_Blanco_Env"); } } }
        private int? _v_D2_1_Blanco_Env;
        [DataMember]
        public int? V_D2_1_Totales { get { return _v_D2_1_Totales; } set { if (_v_D2_1_Totales != value) { _v_D2_1_Totales = value; OnPropertyChanged("V_D2_1_Totales"); } } }
        private int? _v_D2_1_Totales;
        /// <summary>
        /// D2_2 is the last D2 row. The D2 totals that follow hold their own values and are filled
        /// separately.
        /// </summary>
        [DataMember]
        public int? V_D2_2_Tinto_Granel { get { return _v_D2_2_Tinto_Granel; } set { if (_v_D2_2_Tinto_Granel != value) { _v_D2_2_Tinto_Granel = value; OnPropertyChanged("V_D2_2_Tinto_Granel"); } } }
        private int? _v_D2_2_Tinto_Granel;
        [DataMember]
        public int? V_D2_2_Tinto_Env { get { return _v_D2_2_Tinto_Env; } set { if (_v_D2_2_Tinto_Env != value) { _v_D2_2_Tinto_Env = value; OnPropertyChanged("V_D2_2_Tinto_Env"); } } }
        private int? _v_D2_2_Tinto_Env;
        [DataMember]
        public int? V_D2_2_Blanco_Granel { get { return _v_D2_2_Blanco_Granel; } set { if (_v_D2_2_Blanco_Granel != value) { _v_D2_2_Blanco_Granel = value; OnPropertyChanged("V_D2_2_Blanco_Granel"); } } }
        private int? _v_D2_2_Blanco_Granel;
        [DataMember]
        public int? V_D2_2_Blanco_Env { get { return _v_D2_2_Blanco_Env; } set { if (_v_D2_2_Blanco_Env != value) { _v_D2_2_Blanco_Env = value; OnPropertyChanged("V_D2_2_Blanco_Env"); } } }
        private int? _v_D2_2_Blanco_Env;
        [DataMember]
        public int? V_D2_2_Totales { get { return _v_D2_2_Totales; } set { if (_v_D2_2_Totales != value) { _v_D2_2_Totales = value; OnPropertyChanged("V_D2_2_Totales"); } } }
        private int? _v_D2_2_Totales;
        /// <summary>
        /// The D2 totals mirror the D1 totals in naming and layout. Both sets, like the
        /// V_D_Totales_ columns, are filled independently of their rows.
        /// </summary>
        [DataMember]
        public int? V_D2_Totales_Tinto_Granel { get { return _v_D2_Totales_Tinto_Granel; } set { if (_v_D2_Totales_Tinto_Granel != value) { _v_D2_Totales_Tinto_Granel = value; OnPropertyChanged("V_D2_Totales_Tinto_Granel"); } } }
        private int? _v_D2_Totales_Tinto_Granel;
        [DataMember]
        public int? V_D2_Totales_Tinto_Env { get { return _v_D2_Totales_Tinto_Env; } set { if (_v_D2_Totales_Tinto_Env != value) { _v_D2_Totales_Tinto_Env = value; OnPropertyChanged("V_D2_Totales_Tinto_Env"); } } }
        private int? _v_D2_Totales_Tinto_Env;
        [DataMember]
        public int? V_D2_Totales_Blanco_Granel { get { return _v_D2_Totales_Blanco_Granel; } set { if (_v_D2_Totales_Blanco_Granel != value) { _v_D2_Totales_Blanco_Granel = value; OnPropertyChanged("V_D2_Totales_Blanco_Granel"); } } }
        private int? _v_D2_Totales_Blanco_Granel;
        [DataMember]
        public int? V_D2_Totales_Blanco_Envasado { get { return _v_D2_Totales_Blanco_Envasado; } set { if (_v_D2_Totales_Blanco_Envasado != value) { _v_D2_Totales_Blanco_Envasado = value; OnPropertyChanged("V_D2_Totales_Blanco_Envasado"); } } }
        private int? _v_D2_Totales_Blanco_Envasado;
        /// <summary>
        /// In ordinal order '1' and '2' sort before 'T', so the D2_1 and D2_2 members are written
        /// ahead of the V_D2_Totales_ members, which here happens to match declaration order.
        /// </summary>
        [DataMember]
        public int? V_D2_Totales_Total { get { return _v_D2_Totales_Total; } set { if (_v_D2_Totales_Total != value) { _v_D2_Totales_Total = value; OnPropertyChanged("V_D2_Totales_Total"); } } }
        private int? _v_D2_Totales_Total;
        /// <summary>
        /// D3 is a single row with four columns and V_D3_Totales. It has no subrows and no totals
        /// block of its own.
        /// </summary>
        [DataMember]
        public int? V_D3_Tinto_Granel { get { return _v_D3_Tinto_Granel; } set { if (_v_D3_Tinto_Granel != value) { _v_D3_Tinto_Granel = value; OnPropertyChanged("V_D3_Tinto_Granel"); } } }
        private int? _v_D3_Tinto_Granel;
        [DataMember]
        public int? V_D3_Tinto_Env { get { return _v_D3_Tinto_Env; } set { if (_v_D3_Tinto_Env != value) { _v_D3_Tinto_Env = value; OnPropertyChanged("V_D3_Tinto_Env"); } } }
        private int? _v_D3_Tinto_Env;
        [DataMember]
        public int? V_D3_Blanco_Granel { get { return _v_D3_Blanco_Granel; } set { if (_v_D3_Blanco_Granel != value) { _v_D3_Blanco_Granel = value; OnPropertyChanged("V_D3_Blanco_Granel"); } } }
        private int? _v_D3_Blanco_Granel;
        [DataMember]
        public int? V_D3_Blanco_Env { get { return _v_D3_Blanco_Env; } set { if (_v_D3_Blanco_Env != value) { _v_D3_Blanco_Env = value; OnPropertyChanged("V_D3_Blanco_Env"); } } }
        private int? _v_D3_Blanco_Env;
        [DataMember]
        public int? V_D3_Totales { get { return _v_D3_Totales; } set { if (_v_D3_Totales != value) { _v_D3_Totales = value; OnPropertyChanged("V_D3_Totales"); } } }
        private int? _v_D3_Totales;
        /// <summary>
        /// The V_D_Totales_ columns close group D. Because '_' sorts after every digit, they are
        /// serialized after all D1, D2 and D3 members.
        /// </summary>
        [DataMember]
        public int? V_D_Totales_Tinto_Granel { get { return _v_D_Totales_Tinto_Granel; } set { if (_v_D_Totales_Tinto_Granel != value) { _v_D_Totales_Tinto_Granel = value; OnPropertyChanged("V_D_Totales_Tinto_Granel"); } } }
        private int? _v_D_Totales_Tinto_Granel;
        [DataMember]
        public int? V_D_Totales_Tinto_Env { get { return _v_D_Totales_Tinto_Env; } set { if (_v_D_Totales_Tinto_Env != value) { _v_D_Totales_Tinto_Env = value; OnPropertyChanged("V_D_Totales_Tinto_Env"); } } }
        private int? _v_D_Totales_Tinto_Env;
        [DataMember]
        public int? V_D_Totales_Blanco_Granel { get { return _v_D_Totales_Blanco_Granel; } set { if (_v_D_Totales_Blanco_Granel != value) { _v_D_Totales_Blanco_Granel = value; OnPropertyChanged("V_D_Totales_Blanco_Granel"); } } }
        private int? _v_D_Totales_Blanco_Granel;
        [DataMember]
        public int? V_D_Totales_Blanco_Envasado { get { return _v_D_Totales_Blanco_Envasado; } set { if (_v_D_Totales_Blanco_Envasado != value) { _v_D_Totales_Blanco_Envasado = value; OnPropertyChanged("V_D_Totales_Blanco_Envasado"); } } }
        private int? _v_D_Totales_Blanco_Envasado;
        /// <summary>
        /// Like the other grand totals, V_D_Totales_Total is just a stored int?. A caller can
        /// assign it before or after the D rows, and the setter accepts any value, negatives
        /// included.
        /// </summary>
        [DataMember]
        public int? V_D_Totales_Total { get { return _v_D_Totales_Total; } set { if (_v_D_Totales_Total != value) { _v_D_Totales_Total = value; OnPropertyChanged("V_D_Totales_Total"); } } }
        private int? _v_D_Totales_Total;
        /// <summary>
        /// Groups E, F and G hold only totals, four split columns plus a Total each, with no
        /// row-level breakdown in this class.
        /// </summary>
        [DataMember]
        public int? V_E_Totales_Tinto_Granel { get { return _v_E_Totales_Tinto_Granel; } set { if (_v_E_Totales_Tinto_Granel != value) { _v_E_Totales_Tinto_Granel = value; OnPropertyChanged("V_E_Totales_Tinto_Granel"); } } }
        private int? _v_E_Totales_Tinto_Granel;
        [DataMember]
        public int? V_E_Totales_Tinto_Env { get { return _v_E_Totales_Tinto_Env; } set { if (_v_E_Totales_Tinto_Env != value) { _v_E_Totales_Tinto_Env = value; OnPropertyChanged("V_E_Totales_Tinto_Env"); } } }
        private int? _v_E_Totales_Tinto_Env;
        [DataMember]
        public int? V_E_Totales_Blanco_Granel { get { return _v_E_Totales_Blanco_Granel; } set { if (_v_E_Totales_Blanco_Granel != value) { _v_E_Totales_Blanco_Granel = value; OnPropertyChanged("V_E_Totales_Blanco_Granel"); } } }
        private int? _v_E_Totales_Blanco_Granel;
        [DataMember]
        public int? V_E_Totales_Blanco_Envasado { get { return _v_E_Totales_Blanco_Envasado; } set { if (_v_E_Totales_Blanco_Envasado != value) { _v_E_Totales_Blanco_Envasado = value; OnPropertyChanged("V_E_Totales_Blanco_Envasado"); } } }
        private int? _v_E_Totales_Blanco_Envasado;
        /// <summary>
        /// Read before it is ever set, V_E_Totales_Total yields null, so arithmetic on it needs a
        /// HasValue check or GetValueOrDefault(), which returns 0.
        /// </summary>
        [DataMember]
        public int? V_E_Totales_Total { get { return _v_E_Totales_Total; } set { if (_v_E_Totales_Total != value) { _v_E_Totales_Total = value; OnPropertyChanged("V_E_Totales_Total"); } } }
        private int? _v_E_Totales_Total;
        /// <summary>
        /// F repeats E's five columns. The two groups share no fields, and no setter of one touches
        /// the other.
        /// </summary>
        [DataMember]
        public int? V_F_Totales_Tinto_Granel { get { return _v_F_Totales_Tinto_Granel; } set { if (_v_F_Totales_Tinto_Granel != value) { _v_F_Totales_Tinto_Granel = value; OnPropertyChanged("V_F_Totales_Tinto_Granel"); } } }
        private int? _v_F_Totales_Tinto_Granel;
        [DataMember]
        public int? V_F_Totales_Tinto_Env { get { return _v_F_Totales_Tinto_Env; } set { if (_v_F_Totales_Tinto_Env != value) { _v_F_Totales_Tinto_Env = value; OnPropertyChanged("V_F_Totales_Tinto_Env"); } } }
        private int? _v_F_Totales_Tinto_Env;
        [DataMember]
        public int? V_F_Totales_Blanco_Granel { get { return _v_F_Totales_Blanco_Granel; } set { if (_v_F_Totales_Blanco_Granel != value) { _v_F_Totales_Blanco_Granel = value; OnPropertyChanged("V_F_Totales_Blanco_Granel"); } } }
        private int? _v_F_Totales_Blanco_Granel;
        [DataMember]
        public int? V_F_Totales_Blanco_Envasado { get { return _v_F_Totales_Blanco_Envasado; } set { if (_v_F_Totales_Blanco_Envasado != value) { _v_F_Totales_Blanco_Envasado = value; OnPropertyChanged("V_F_Totales_Blanco_Envasado"); } } }
        private int? _v_F_Totales_Blanco_Envasado;
        [DataMember]
        public int? V_F_Totales_Total { get { return _v_F_Totales_Total; } set { if (_v_F_Totales_Total != value) { _v_F_Totales_Total = value; OnPropertyChanged("V_F_Totales_Total"); } } }
        private int? _v_F_Totales_Total;
        /// <summary>
        /// G completes the run of total-only groups with the same five columns as E and F.
        /// </summary>
        [DataMember]
        public int? V_G_Totales_Tinto_Granel { get { return _v_G_Totales_Tinto_Granel; } set { if (_v_G_Totales_Tinto_Granel != value) { _v_G_Totales_Tinto_Granel = value; OnPropertyChanged("V_G_Totales_Tinto_Granel"); } } }
        private int? _v_G_Totales_Tinto_Granel;
        [DataMember]
        public int? V_G_Totales_Tinto_Env { get { return _v_G_Totales_Tinto_Env; } set { if (_v_G_Totales_Tinto_Env != value) { _v_G_Totales_Tinto_Env = value; OnPropertyChanged("V_G_Totales_Tinto_Env"); } } }
        private int? _v_G_Totales_Tinto_Env;
        [DataMember]
        public int? V_G_Totales_Blanco_Granel { get { return _v_G_Totales_Blanco_Granel; } set { if (_v_G_Totales_Blanco_Granel != value) { _v_G_Totales_Blanco_Granel = value; OnPropertyChanged("V_G_Totales_Blanco_Granel"); } } }
        private int? _v_G_Totales_Blanco_Granel;
        [DataMember]
        public int? V_G_Totales_Blanco_Envasado { get { return _v_G_Totales_Blanco_Envasado; } set { if (_v_G_Totales_Blanco_Envasado != value) { _v_G_Totales_Blanco_Envasado = value; OnPropertyChanged("V_G_Totales_Blanco_Envasado"); } } }
        private int? _v_G_Totales_Blanco_Envasado;
        [DataMember]
        public int? V_G_Totales_Total { get { return _v_G_Totales_Total; } set { if (_v_G_Totales_Total != value) { _v_G_Totales_Total = value; OnPropertyChanged("V_G_Totales_Total"); } } }
        /// <summary>
        /// Code inside the class that writes _v_G_Totales_Total directly changes the value with no
        /// notification; the property is the only path shown that raises one.
        /// </summary>
        private int? _v_G_Totales_Total;
        /// <summary>
        /// Group H changes layout. DOP, IGP, VSinIG and SinIG each carry Tinto, Blanco, Sup and
        /// Totales, with no Granel/Envasado split, and the V_H_Totales_ columns repeat those four
        /// names once more.
        /// </summary>
        [DataMember]
        public int? V_H_DOP_Tinto { get { return _v_H_DOP_Tinto; } set { if (_v_H_DOP_Tinto != value) { _v_H_DOP_Tinto = value; OnPropertyChanged("V_H_DOP_Tinto"); } } }
        private int? _v_H_DOP_Tinto;
        [DataMember]
        public int? V_H_DOP_Blanco { get { return _v_H_DOP_Blanco; } set { if (_v_H_DOP_Blanco != value) { _v_H_DOP_Blanco = value; OnPropertyChanged("V_H_DOP_Blanco"); } } }
        private int? _v_H_DOP_Blanco;
        /// <summary>
        /// Sup is an int? like the other figures, so a fractional amount must be converted before
        /// assignment. (int)12.7m truncates to 12, while Math.Round(12.7m) gives 13 and still needs
        /// a cast.
        /// </summary>
        [DataMember]
        public int? V_H_DOP_Sup { get { return _v_H_DOP_Sup; } set { if (_v_H_DOP_Sup != value) { _v_H_DOP_Sup = value; OnPropertyChanged("V_H_DOP_Sup"); } } }
        private int? _v_H_DOP_Sup;
        [DataMember]
        public int? V_H_DOP_Totales { get { return _v_H_DOP_Totales; } set { if (_v_H_DOP_Totales != value) { _v_H_DOP_Totales = value; OnPropertyChanged("V_H_DOP_Totales"); } } }
        private int? _v_H_DOP_Totales;
        /// <summary>
        /// IGP follows DOP's four columns exactly. The same name parts appear under V_I_ and V_J_,
        /// but each is a separate field.
        /// </summary>
        [DataMember]
        public int? V_H_IGP_Tinto { get { return _v_H_IGP_Tinto; } set { if (_v_H_IGP_Tinto != value) { _v_H_IGP_Tinto = value; OnPropertyChanged("V_H_IGP_Tinto"); } } }
        private int? _v_H_IGP_Tinto;
        [DataMember]
        public int? V_H_IGP_Blanco { get { return _v_H_IGP_Blanco; } set { if (_v_H_IGP_Blanco != value) { _v_H_IGP_Blanco = value; OnPropertyChanged("V_H_IGP_Blanco"); } } }
        private int? _v_H_IGP_Blanco;
        [DataMember]
        public int? V_H_IGP_Sup { get { return _v_H_IGP_Sup; } set { if (_v_H_IGP_Sup != value) { _v_H_IGP_Sup = value; OnPropertyChanged("V_H_IGP_Sup"); } } }
        private int? _v_H_IGP_Sup;
        [DataMember]
        public int? V_H_IGP_Totales { get { return _v_H_IGP_Totales; } set { if (_v_H_IGP_Totales != value) { _v_H_IGP_Totales = value; OnPropertyChanged("V_H_IGP_Totales"); } } }
        private int? _v_H_IGP_Totales;
        /// <summary>
        /// VSinIG and SinIG are separate categories with separate fields. Within H, ordinal order
        /// serializes DOP, IGP, SinIG, Totales and then VSinIG, since 'D' &lt; 'I' &lt; 'S' &lt;
        /// 'T' &lt; 'V'.
        /// </summary>
        [DataMember]
        public int? V_H_VSinIG_Tinto { get { return _v_H_VSinIG_Tinto; } set { if (_v_H_VSinIG_Tinto != value) { _v_H_VSinIG_Tinto = value; OnPropertyChanged("V_H_VSinIG_Tinto"); } } }
        private int? _v_H_VSinIG_Tinto;
        [DataMember]
        public int? V_H_VSinIG_Blanco { get { return _v_H_VSinIG_Blanco; } set { if (_v_H_VSinIG_Blanco != value) { _v_H_VSinIG_Blanco = value; OnPropertyChanged("V_H_VSinIG_Blanco"); } } }
        private int? _v_H_VSinIG_Blanco;
        [DataMember]
        public int? V_H_VSinIG_Sup { get { return _v_H_VSinIG_Sup; } set { if (_v_H_VSinIG_Sup != value) { _v_H_VSinIG_Sup = value; OnPropertyChanged("V_H_VSinIG_Sup"); } } }
        private int? _v_H_VSinIG_Sup;
        [DataMember]
        public int? V_H_VSinIG_Totales { get { return _v_H_VSinIG_Totales; } set { if (_v_H_VSinIG_Totales != value) { _v_H_VSinIG_Totales = value; OnPropertyChanged("V_H_VSinIG_Totales"); } } }
        private int? _v_H_VSinIG_Totales;
        /// <summary>
        /// SinIG repeats the Tinto, Blanco, Sup and Totales columns. Setting V_H_SinIG_Sup leaves
        /// V_H_Totales_Sup untouched.
        /// </summary>
        [DataMember]
        public int? V_H_SinIG_Tinto { get { return _v_H_SinIG_Tinto; } set { if (_v_H_SinIG_Tinto != value) { _v_H_SinIG_Tinto = value; OnPropertyChanged("V_H_SinIG_Tinto"); } } }
        private int? _v_H_SinIG_Tinto;
        [DataMember]
        public int? V_H_SinIG_Blanco { get { return _v_H_SinIG_Blanco; } set { if (_v_H_SinIG_Blanco != value) { _v_H_SinIG_Blanco = value; OnPropertyChanged("V_H_SinIG_Blanco"); } } }
        private int? _v_H_SinIG_Blanco;
        [DataMember]
        public int? V_H_SinIG_Sup { get { return _v_H_SinIG_Sup; } set { if (_v_H_SinIG_Sup != value) { _v_H_SinIG_Sup = value; OnPropertyChanged("V_H_SinIG_Sup"); } } }
        private int? _v_H_SinIG_Sup;
        [DataMember]
        public int? V_H_SinIG_Totales { get { return _v_H_SinIG_Totales; } set { if (_v_H_SinIG_Totales != value) { _v_H_SinIG_Totales = value; OnPropertyChanged("V_H_SinIG_Totales"); } } }
        private int? _v_H_SinIG_Totales;
        /// <summary>
        /// The V_H_Totales_ columns, V_H_Totales_Totales included, are stored directly and are not
        /// kept equal to the sums of the four category columns above.
        /// </summary>
        [DataMember]
        public int? V_H_Totales_Tinto { get { return _v_H_Totales_Tinto; } set { if (_v_H_Totales_Tinto != value) { _v_H_Totales_Tinto = value; OnPropertyChanged("V_H_Totales_Tinto"); } } }
        private int? _v_H_Totales_Tinto;
        [DataMember]
        public int? V_H_Totales_Blanco { get { return _v_H_Totales_Blanco; } set { if (_v_H_Totales_Blanco != value) { _v_H_Totales_Blanco = value; OnPropertyChanged("V_H_Totales_Blanco"); } } }
        private int? _v_H_Totales_Blanco;
        [DataMember]
        public int? V_H_Totales_Sup { get { return _v_H_Totales_Sup; } set { if (_v_H_Totales_Sup != value) { _v_H_Totales_Sup = value; OnPropertyChanged("V_H_Totales_Sup"); } } }
        private int? _v_H_Totales_Sup;
        [DataMember]
        public int? V_H_Totales_Totales { get { return _v_H_Totales_Totales; } set { if (_v_H_Totales_Totales != value) { _v_H_Totales_Totales = value; OnPropertyChanged("V_H_Totales_Totales"); } } }
        private int? _v_H_Totales_Totales;
        [DataMember]
        public int? V_I_Dop_Tinto { get { return _v_I_Dop_Tinto; } set { if (_v_I_Dop_Tinto != value) { _v_I_Dop_Tinto = value; OnPropertyChanged("V_I_Dop_Tinto"); } } }
        private int? _v_I_Dop_Tinto;
        [DataMember]
        public int? V_I_Dop_Blanco { get { return _v_I_Dop_Blanco; } set { if (_v_I_Dop_Blanco != value) { _v_I_Dop_Blanco = value; OnPropertyChanged("V_I_Dop_Blanco"); } } }
        private int? _v_I_Dop_Blanco;
        [DataMember]
        public int? V_I_Dop_Totales { get { return _v_I_Dop_Totales; } set { if (_v_I_Dop_Totales != value) { _v_I_Dop_Totales = value; OnPropertyChanged("V_I_Dop_Totales"); } } }
        private int? _v_I_Dop_Totales;
        [DataMember]
        public int? V_I_IGP_Tinto { get { return _v_I_IGP_Tinto; } set { if (_v_I_IGP_Tinto != value) { _v_I_IGP_Tinto = value; OnPropertyChanged("V_I_IGP_Tinto"); } } }
        private int? _v_I_IGP_Tinto;
        [DataMember]
        public int? V_I_IGP_Blanco { get { return _v_I_IGP_Blanco; } set { if (_v_I_IGP_Blanco != value) { _v_I_IGP_Blanco = value; OnPropertyChanged("V_I_IGP_Blanco"); } } }
        private int? _v_I_IGP_Blanco;
        [DataMember]
        public int? V_I_IGP_Totales { get { return _v_I_IGP_Totales; } set { if (_v_I_IGP_Totales != value) { _v_I_IGP_Totales = value; OnPropertyChanged("V_I_IGP_Totales"); } } }
        private int? _v_I_IGP_Totales;
        [DataMember]
        public int? V_I_VSinIG_Tinto { get { return _v_I_VSinIG_Tinto; } set { if (_v_I_VSinIG_Tinto != value) { _v_I_VSinIG_Tinto = value; OnPropertyChanged("V_I_VSinIG_Tinto"); } } }
        private int? _v_I_VSinIG_Tinto;
        [DataMember]
        public int? V_I_VSinIG_Blanco { get { return _v_I_VSinIG_Blanco; } set { if (_v_I_VSinIG_Blanco != value) { _v_I_VSinIG_Blanco = value; OnPropertyChanged("V_I_VSinIG_Blanco"); } } }
        private int? _v_I_VSinIG_Blanco;
        [DataMember]
        public int? V_I_VSinIG_Totales { get { return _v_I_VSinIG_Totales; } set { if (_v_I_VSinIG_Totales != value) { _v_I_VSinIG_Totales = value; OnPropertyChanged("V_I_VSinIG_Totales"); } } }
        private int? _v_I_VSinIG_Totales;
        [DataMember]
        public int? V_I_SinIG_Tinto { get { return _v_I_SinIG_Tinto; } set { if (_v_I_SinIG_Tinto != value) { _v_I_SinIG_Tinto = value; OnPropertyChanged("V_I_SinIG_Tinto"); } } }
        private int? _v_I_SinIG_Tinto;
        [DataMember]
        public int? V_I_SinIG_Blanco { get { return _v_I_SinIG_Blanco; } set { if (_v_I_SinIG_Blanco != value) { _v_I_SinIG_Blanco = value; OnPropertyChanged("V_I_SinIG_Blanco"); } } }
        private int? _v_I_SinIG_Blanco;
        [DataMember]
        public int? V_I_SinIG_Totales { get { return _v_I_SinIG_Totales; } set { if (_v_I_SinIG_Totales != value) { _v_I_SinIG_Totales = value; OnPropertyChanged("V_I_SinIG_Totales"); } } }
        private int? _v_I_SinIG_Totales;
        /// <summary>
        /// V_I_Totales_Totales is the grand total for I. The class holds no rule linking it to the
        /// category rows, so a saved row can carry any combination of values.
        /// </summary>
        [DataMember]
        public int? V_I_Totales_Tinto { get { return _v_I_Totales_Tinto; } set { if (_v_I_Totales_Tinto != value) { _v_I_Totales_Tinto = value; OnPropertyChanged("V_I_Totales_Tinto"); } } }
        private int? _v_I_Totales_Tinto;
        [DataMember]
        public int? V_I_Totales_Blanco { get { return _v_I_Totales_Blanco; } set { if (_v_I_Totales_Blanco != value) { _v_I_Totales_Blanco = value; OnPropertyChanged("V_I_Totales_Blanco"); } } }
        private int? _v_I_Totales_Blanco;
        [DataMember]
        public int? V_I_Totales_Totales { get { return _v_I_Totales_Totales; } set { if (_v_I_Totales_Totales != value) { _v_I_Totales_Totales = value; OnPropertyChanged("V_I_Totales_Totales"); } } }
        private int? _v_I_Totales_Totales;
        /// <summary>
        /// Group J brings back the four-way split under each of its four categories, five columns
        /// apiece, followed by five V_J_Totales_ columns: 25 properties in all.
        /// </summary>
        [DataMember]
        public int? V_J_DOP_Tinto_Granel { get { return _v_J_DOP_Tinto_Granel; } set { if (_v_J_DOP_Tinto_Granel != value) { _v_J_DOP_Tinto_Granel = value; OnPropertyChanged("V_J_DOP_Tinto_Granel"); } } }
        private int? _v_J_DOP_Tinto_Granel;
        [DataMember]
        public int? V_J_DOP_Tinto_Envasado { get { return _v_J_DOP_Tinto_Envasado; } set { if (_v_J_DOP_Tinto_Envasado != value) { _v_J_DOP_Tinto_Envasado = value; OnPropertyChanged("V_J_DOP_Tinto_Envasado"); } } }
        private int? _v_J_DOP_Tinto_Envasado;
        [DataMember]
        public int? V_J_DOP_Blanco_Granel { get { return _v_J_DOP_Blanco_Granel; } set { if (_v_J_DOP_Blanco_Granel != value) { _v_J_DOP_Blanco_Granel = value; OnPropertyChanged("V_J_DOP_Blanco_Granel"); } } }
        private int? _v_J_DOP_Blanco_Granel;
        [DataMember]
        public int? V_J_DOP_Blanco_Envasado { get { return _v_J_DOP_Blanco_Envasado; } set { if (_v_J_DOP_Blanco_Envasado != value) { _v_J_DOP_Blanco_Envasado = value; OnPropertyChanged("V_J_DOP_Blanco_Envasado"); } } }
        private int? _v_J_DOP_Blanco_Envasado;
        [DataMember]
        public int? V_J_DOP_Totales { get { return _v_J_DOP_Totales; } set { if (_v_J_DOP_Totales != value) { _v_J_DOP_Totales = value; OnPropertyChanged("V_J_DOP_Totales"); } } }
        private int? _v_J_DOP_Totales;
        [DataMember]
        public int? V_J_IGP_Tinto_Granel { get { return _v_J_IGP_Tinto_Granel; } set { if (_v_J_IGP_Tinto_Granel != value) { _v_J_IGP_Tinto_Granel = value; OnPropertyChanged("V_J_IGP_Tinto_Granel"); } } }
        private int? _v_J_IGP_Tinto_Granel;
        [DataMember]
        public int? V_J_IGP_Tinto_Envasado { get { return _v_J_IGP_Tinto_Envasado; } set { if (_v_J_IGP_Tinto_Envasado != value) { _v_J_IGP_Tinto_Envasado = value; OnPropertyChanged("V_J_IGP_Tinto_Envasado"); } } }
        private int? _v_J_IGP_Tinto_Envasado;
        [DataMember]
        public int? V_J_IGP_Blanco_Granel { get { return _v_J_IGP_Blanco_Granel; } set { if (_v_J_IGP_Blanco_Granel != value) { _v_J_IGP_Blanco_Granel = value; OnPropertyChanged("V_J_IGP_Blanco_Granel"); } } }
        private int? _v_J_IGP_Blanco_Granel;
        [DataMember]
        public int? V_J_IGP_Blanco_Envasado { get { return _v_J_IGP_Blanco_Envasado; } set { if (_v_J_IGP_Blanco_Envasado != value) { _v_J_IGP_Blanco_Envasado = value; OnPropertyChanged("V_J_IGP_Blanco_Envasado"); } } }
        private int? _v_J_IGP_Blanco_Envasado;
        [DataMember]
        public int? V_J_IGP_Totales { get { return _v_J_IGP_Totales; } set { if (_v_J_IGP_Totales != value) { _v_J_IGP_Totales = value; OnPropertyChanged("V_J_IGP_Totales"); } } }
        private int? _v_J_IGP_Totales;
        /// <summary>
        /// J's columns end in Envasado spelled in full, as in A and C, whereas D, E, F, G and K use
        /// Env in some names. The exact spelling is part of each serialized name and notification
        /// key.
        /// </summary>
        [DataMember]
        public int? V_J_VSinIG_Tinto_Granel { get { return _v_J_VSinIG_Tinto_Granel; } set { if (_v_J_VSinIG_Tinto_Granel != value) { _v_J_VSinIG_Tinto_Granel = value; OnPropertyChanged("V_J_VSinIG_Tinto_Granel"); } } }
        private int? _v_J_VSinIG_Tinto_Granel;
        [DataMember]
        public int? V_J_VSinIG_Tinto_Envasado { get { return _v_J_VSinIG_Tinto_Envasado; } set { if (_v_J_VSinIG_Tinto_Envasado != value) { _v_J_VSinIG_Tinto_Envasado = value; OnPropertyChanged("V_J_VSinIG_Tinto_Envasado"); } } }
        private int? _v_J_VSinIG_Tinto_Envasado;
        [DataMember]
        public int? V_J_VSinIG_Blanco_Granel { get { return _v_J_VSinIG_Blanco_Granel; } set { if (_v_J_VSinIG_Blanco_Granel != value) { _v_J_VSinIG_Blanco_Granel = value; OnPropertyChanged("V_J_VSinIG_Blanco_Granel"); } } }
        private int? _v_J_VSinIG_Blanco_Granel;
        [DataMember]
        public int? V_J_VSinIG_Blanco_Envasado { get { return _v_J_VSinIG_Blanco_Envasado; } set { if (_v_J_VSinIG_Blanco_Envasado != value) { _v_J_VSinIG_Blanco_Envasado = value; OnPropertyChanged("V_J_VSinIG_Blanco_Envasado"); } } }
        private int? _v_J_VSinIG_Blanco_Envasado;
        [DataMember]
        public int? V_J_VSinIG_Totales { get { return _v_J_VSinIG_Totales; } set { if (_v_J_VSinIG_Totales != value) { _v_J_VSinIG_Totales = value; OnPropertyChanged("V_J_VSinIG_Totales"); } } }
        private int? _v_J_VSinIG_Totales;
        /// <summary>
        /// The fourth J category repeats the five-column layout. Like every figure, each column
        /// starts null and stays null until assigned.
        /// </summary>
        [DataMember]
        public int? V_J_SingIG_Tinto_Granel { get { return _v_J_SingIG_Tinto_Granel; } set { if (_v_J_SingIG_Tinto_Granel != value) { _v_J_SingIG_Tinto_Granel = value; OnPropertyChanged("V_J_SingIG_Tinto_Granel"); } } }
        private int? _v_J_SingIG_Tinto_Granel;
        [DataMember]
        public int? V_J_SingIG_Tinto_Envasado { get { return _v_J_SingIG_Tinto_Envasado; } set { if (_v_J_SingIG_Tinto_Envasado != value) { _v_J_SingIG_Tinto_Envasado = value; OnPropertyChanged("V_J_SingIG_Tinto_Envasado"); } } }
        private int? _v_J_SingIG_Tinto_Envasado;
        [DataMember]
        public int? V_J_SingIG_Blanco_Granel { get { return _v_J_SingIG_Blanco_Granel; } set { if (_v_J_SingIG_Blanco_Granel != value) { _v_J_SingIG_Blanco_Granel = value; OnPropertyChanged("V_J_SingIG_Blanco_Granel"); } } }
        private int? _v_J_SingIG_Blanco_Granel;
        [DataMember]
        public int? V_J_SingIG_Blanco_Envasado { get { return _v_J_SingIG_Blanco_Envasado; } set { if (_v_J_SingIG_Blanco_Envasado != value) { _v_J_SingIG_Blanco_Envasado = value; OnPropertyChanged("V_J_SingIG_Blanco_Envasado"); } } }
        private int? _v_J_SingIG_Blanco_Envasado;
        [DataMember]
        public int? V_J_SingIG_Totales { get { return _v_J_SingIG_Totales; } set { if (_v_J_SingIG_Totales != value) { _v_J_SingIG_Totales = value; OnPropertyChanged("V_J_SingIG_Totales"); } } }
        private int? _v_J_SingIG_Totales;
        /// <summary>
        /// V_J_Totales_Totales closes J. In ordinal order the J totals are written after the DOP,
        /// IGP and SingIG members and before VSinIG, because 'T' falls between 'S' and 'V'.
        /// </summary>
        [DataMember]
        public int? V_J_Totales_Tinto_Granel { get { return _v_J_Totales_Tinto_Granel; } set { if (_v_J_Totales_Tinto_Granel != value) { _v_J_Totales_Tinto_Granel = value; OnPropertyChanged("V_J_Totales_Tinto_Granel"); } } }
        private int? _v_J_Totales_Tinto_Granel;
        [DataMember]
        public int? V_J_Totales_Tinto_Envasado { get { return _v_J_Totales_Tinto_Envasado; } set { if (_v_J_Totales_Tinto_Envasado != value) { _v_J_Totales_Tinto_Envasado = value; OnPropertyChanged("V_J_Totales_Tinto_Envasado"); } } }
        private int? _v_J_Totales_Tinto_Envasado;
        [DataMember]
        public int? V_J_Totales_Blanco_Granel { get { return _v_J_Totales_Blanco_Granel; } set { if (_v_J_Totales_Blanco_Granel != value) { _v_J_Totales_Blanco_Granel = value; OnPropertyChanged("V_J_Totales_Blanco_Granel"); } } }
        private int? _v_J_Totales_Blanco_Granel;
        [DataMember]
        public int? V_J_Totales_Blanco_Envasado { get { return _v_J_Totales_Blanco_Envasado; } set { if (_v_J_Totales_Blanco_Envasado != value) { _v_J_Totales_Blanco_Envasado = value; OnPropertyChanged("V_J_Totales_Blanco_Envasado"); } } }
        private int? _v_J_Totales_Blanco_Envasado;
        [DataMember]
        public int? V_J_Totales_Totales { get { return _v_J_Totales_Totales; } set { if (_v_J_Totales_Totales != value) { _v_J_Totales_Totales = value; OnPropertyChanged("V_J_Totales_Totales"); } } }
        private int? _v_J_Totales_Totales;
        /// <summary>
        /// Group K is the largest. DOP, IGP, VsinIG and SinIG each split into Int, Mer, Pais and
        /// Total subgroups of five columns, 80 properties, closed by four V_K_Totales_ columns and
        /// V_K_Totales, 85 in all.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Int_Tinto_Granel { get { return _v_K_DOP_Int_Tinto_Granel; } set { if (_v_K_DOP_Int_Tinto_Granel != value) { _v_K_DOP_Int_Tinto_Granel = value; OnPropertyChanged("V_K_DOP_Int_Tinto_Granel"); } } }
        private int? _v_K_DOP_Int_Tinto_Granel;
        [DataMember]
        public int? V_K_DOP_Int_Tinto_Env { get { return _v_K_DOP_Int_Tinto_Env; } set { if (_v_K_DOP_Int_Tinto_Env != value) { _v_K_DOP_Int_Tinto_Env = value; OnPropertyChanged("V_K_DOP_Int_Tinto_Env"); } } }
        private int? _v_K_DOP_Int_Tinto_Env;
        [DataMember]
        public int? V_K_DOP_Int_Blanco_Granel { get { return _v_K_DOP_Int_Blanco_Granel; } set { if (_v_K_DOP_Int_Blanco_Granel != value) { _v_K_DOP_Int_Blanco_Granel = value; OnPropertyChanged("V_K_DOP_Int_Blanco_Granel"); } } }
        private int? _v_K_DOP_Int_Blanco_Granel;
        [DataMember]
        public int? V_K_DOP_Int_Blanco_Env { get { return _v_K_DOP_Int_Blanco_Env; } set { if (_v_K_DOP_Int_Blanco_Env != value) { _v_K_DOP_Int_Blanco_Env = value; OnPropertyChanged("V_K_DOP_Int_Blanco_Env"); } } }
        private int? _v_K_DOP_Int_Blanco_Env;
        [DataMember]
        public int? V_K_DOP_Int_Totales { get { return _v_K_DOP_Int_Totales; } set { if (_v_K_DOP_Int_Totales != value) { _v_K_DOP_Int_Totales = value; OnPropertyChanged("V_K_DOP_Int_Totales"); } } }
        private int? _v_K_DOP_Int_Totales;
        /// <summary>
        /// The Mer subgroup has its own fields. Setting V_K_DOP_Mer_Tinto_Granel does not touch the
        /// Int or Pais columns or the DOP Total subgroup.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Mer_Tinto_Granel { get { return _v_K_DOP_Mer_Tinto_Granel; } set { if (_v_K_DOP_Mer_Tinto_Granel != value) { _v_K_DOP_Mer_Tinto_Granel = value; OnPropertyChanged("V_K_DOP_Mer_Tinto_Granel"); } } }
        private int? _v_K_DOP_Mer_Tinto_Granel;
        [DataMember]
        public int? V_K_DOP_Mer_Tinto_Env { get { return _v_K_DOP_Mer_Tinto_Env; } set { if (_v_K_DOP_Mer_Tinto_Env != value) { _v_K_DOP_Mer_Tinto_Env = value; OnPropertyChanged("V_K_DOP_Mer_Tinto_Env"); } } }
        private int? _v_K_DOP_Mer_Tinto_Env;
        [DataMember]
        public int? V_K_DOP_Mer_Blanco_Granel { get { return _v_K_DOP_Mer_Blanco_Granel; } set { if (_v_K_DOP_Mer_Blanco_Granel != value) { _v_K_DOP_Mer_Blanco_Granel = value; OnPropertyChanged("V_K_DOP_Mer_Blanco_Granel"); } } }
        private int? _v_K_DOP_Mer_Blanco_Granel;
        [DataMember]
        public int? V_K_DOP_Mer_Blanco_Env { get { return _v_K_DOP_Mer_Blanco_Env; } set { if (_v_K_DOP_Mer_Blanco_Env != value) { _v_K_DOP_Mer_Blanco_Env = value; OnPropertyChanged("V_K_DOP_Mer_Blanco_Env"); } } }
        private int? _v_K_DOP_Mer_Blanco_Env;
        [DataMember]
        public int? V_K_DOP_Mer_Totales { get { return _v_K_DOP_Mer_Totales; } set { if (_v_K_DOP_Mer_Totales != value) { _v_K_DOP_Mer_Totales = value; OnPropertyChanged("V_K_DOP_Mer_Totales"); } } }
        private int? _v_K_DOP_Mer_Totales;
        /// <summary>
        /// Pais completes DOP's three subgroups. The Total subgroup that follows is stored, not
        /// derived from Int, Mer and Pais.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Pais_Tinto_Granel { get { return _v_K_DOP_Pais_Tinto_Granel; } set { if (_v_K_DOP_Pais_Tinto_Granel != value) { _v_K_DOP_Pais_Tinto_Granel = value; OnPropertyChanged("V_K_DOP_Pais_Tinto_Granel"); } } }
        private int? _v_K_DOP_Pais_Tinto_Granel;
        [DataMember]
        public int? V_K_DOP_Pais_Tinto_Env { get { return _v_K_DOP_Pais_Tinto_Env; } set { if (_v_K_DOP_Pais_Tinto_Env != value) { _v_K_DOP_Pais_Tinto_Env = value; OnPropertyChanged("V_K_DOP_Pais_Tinto_Env"); } } }
        private int? _v_K_DOP_Pais_Tinto_Env;
        [DataMember]
        public int? V_K_DOP_Pais_Blanco_Granel { get { return _v_K_DOP_Pais_Blanco_Granel; } set { if (_v_K_DOP_Pais_Blanco_Granel != value) { _v_K_DOP_Pais_Blanco_Granel = value; OnPropertyChanged("V_K_DOP_Pais_Blanco_Granel"); } } }
        private int? _v_K_DOP_Pais_Blanco_Granel;
        [DataMember]
        public int? V_K_DOP_Pais_Blanco_Env { get { return _v_K_DOP_Pais_Blanco_Env; } set { if (_v_K_DOP_Pais_Blanco_Env != value) { _v_K_DOP_Pais_Blanco_Env = value; OnPropertyChanged("V_K_DOP_Pais_Blanco_Env"); } } }
        private int? _v_K_DOP_Pais_Blanco_Env;
        [DataMember]
        public int? V_K_DOP_Pais_Totales { get { return _v_K_DOP_Pais_Totales; } set { if (_v_K_DOP_Pais_Totales != value) { _v_K_DOP_Pais_Totales = value; OnPropertyChanged("V_K_DOP_Pais_Totales"); } } }
        private int? _v_K_DOP_Pais_Totales;
        /// <summary>
        /// Worked check: with Tinto_Granel at 10 in Int, 20 in Mer and 30 in Pais, a consistent
        /// V_K_DOP_Total_Tinto_Granel would be 60. The setter stores whatever is assigned, 60 or
        /// otherwise.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Total_Tinto_Granel { get { return _v_K_DOP_Total_Tinto_Granel; } set { if (_v_K_DOP_Total_Tinto_Granel != value) { _v_K_DOP_Total_Tinto_Granel = value; OnPropertyChanged("V_K_DOP_Total_Tinto_Granel"); } } }
        private int? _v_K_DOP_Total_Tinto_Granel;
        [DataMember]
        public int? V_K_DOP_Total_Tinto_Env { get { return _v_K_DOP_Total_Tinto_Env; } set { if (_v_K_DOP_Total_Tinto_Env != value) { _v_K_DOP_Total_Tinto_Env = value; OnPropertyChanged("V_K_DOP_Total_Tinto_Env"); } } }
        private int? _v_K_DOP_Total_Tinto_Env;
        [DataMember]
        public int? V_K_DOP_Total_Blanco_Granel { get { return _v_K_DOP_Total_Blanco_Granel; } set { if (_v_K_DOP_Total_Blanco_Granel != value) { _v_K_DOP_Total_Blanco_Granel = value; OnPropertyChanged("V_K_DOP_Total_Blanco_Granel"); } } }
        private int? _v_K_DOP_Total_Blanco_Granel;
        [DataMember]
        public int? V_K_DOP_Total_Blanco_Env { get { return _v_K_DOP_Total_Blanco_Env; } set { if (_v_K_DOP_Total_Blanco_Env != value) { _v_K_DOP_Total_Blanco_Env = value; OnPropertyChanged("V_K_DOP_Total_Blanco_Env"); } } }
        private int? _v_K_DOP_Total_Blanco_Env;
        /// <summary>
        /// V_K_DOP_Total_Totales totals across subgroups and across columns at once, and this class
        /// enforces neither level.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Total_Totales { get { return _v_K_DOP_Total_Totales; } set { if (_v_K_DOP_Total_Totales != value) { _v_K_DOP_Total_Totales = value; OnPropertyChanged("V_K_DOP_Total_Totales"); } } }
        private int? _v_K_DOP_Total_Totales;
        /// <summary>
        /// IGP repeats DOP's four subgroups name for name. Within K, ordinal serialization writes
        /// DOP, then IGP, SinIG, Totales and VsinIG, since 'D' &lt; 'I' &lt; 'S' &lt; 'T' &lt; 'V'.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Int_Tinto_Granel { get { return _v_K_IGP_Int_Tinto_Granel; } set { if (_v_K_IGP_Int_Tinto_Granel != value) { _v_K_IGP_Int_Tinto_Granel = value; OnPropertyChanged("V_K_IGP_Int_Tinto_Granel"); } } }
        private int? _v_K_IGP_Int_Tinto_Granel;
        [DataMember]
        public int? V_K_IGP_Int_Tinto_Env { get { return _v_K_IGP_Int_Tinto_Env; } set { if (_v_K_IGP_Int_Tinto_Env != value) { _v_K_IGP_Int_Tinto_Env = value; OnPropertyChanged("V_K_IGP_Int_Tinto_Env"); } } }
        private int? _v_K_IGP_Int_Tinto_Env;
        [DataMember]
        public int? V_K_IGP_Int_Blanco_Granel { get { return _v_K_IGP_Int_Blanco_Granel; } set { if (_v_K_IGP_Int_Blanco_Granel != value) { _v_K_IGP_Int_Blanco_Granel = value; OnPropertyChanged("V_K_IGP_Int_Blanco_Granel"); } } }
        private int? _v_K_IGP_Int_Blanco_Granel;
        [DataMember]
        public int? V_K_IGP_Int_Blanco_Env { get { return _v_K_IGP_Int_Blanco_Env; } set { if (_v_K_IGP_Int_Blanco_Env != value) { _v_K_IGP_Int_Blanco_Env = value; OnPropertyChanged("V_K_IGP_Int_Blanco_Env"); } } }
        private int? _v_K_IGP_Int_Blanco_Env;
        [DataMember]
        public int? V_K_IGP_Int_Totales { get { return _v_K_IGP_Int_Totales; } set { if (_v_K_IGP_Int_Totales != value) { _v_K_IGP_Int_Totales = value; OnPropertyChanged("V_K_IGP_Int_Totales"); } } }
        private int? _v_K_IGP_Int_Totales;
        /// <summary>
        /// Int, Mer, Pais and Total already sort in ordinal order, so within each K category the
        /// serialized sequence of subgroups matches the declaration order.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Mer_Tinto_Granel { get { return _v_K_IGP_Mer_Tinto_Granel; } set { if (_v_K_IGP_Mer_Tinto_Granel != value) { _v_K_IGP_Mer_Tinto_Granel = value; OnPropertyChanged("V_K_IGP_Mer_Tinto_Granel"); } } }
        private int? _v_K_IGP_Mer_Tinto_Granel;
        [DataMember]
        public int? V_K_IGP_Mer_Tinto_Env { get { return _v_K_IGP_Mer_Tinto_Env; } set { if (_v_K_IGP_Mer_Tinto_Env != value) { _v_K_IGP_Mer_Tinto_Env = value; OnPropertyChanged("V_K_IGP_Mer_Tinto_Env"); } } }
        private int? _v_K_IGP_Mer_Tinto_Env;
        [DataMember]
        public int? V_K_IGP_Mer_Blanco_Granel { get { return _v_K_IGP_Mer_Blanco_Granel; } set { if (_v_K_IGP_Mer_Blanco_Granel != value) { _v_K_IGP_Mer_Blanco_Granel = value; OnPropertyChanged("V_K_IGP_Mer_Blanco_Granel"); } } }
        private int? _v_K_IGP_Mer_Blanco_Granel;
        [DataMember]
        public int? V_K_IGP_Mer_Blanco_Env { get { return _v_K_IGP_Mer_Blanco_Env; } set { if (_v_K_IGP_Mer_Blanco_Env != value) { _v_K_IGP_Mer_Blanco_Env = value; OnPropertyChanged("V_K_IGP_Mer_Blanco_Env"); } } }
        private int? _v_K_IGP_Mer_Blanco_Env;
        [DataMember]
        public int? V_K_IGP_Mer_Totales { get { return _v_K_IGP_Mer_Totales; } set { if (_v_K_IGP_Mer_Totales != value) { _v_K_IGP_Mer_Totales = value; OnPropertyChanged("V_K_IGP_Mer_Totales"); } } }
        private int? _v_K_IGP_Mer_Totales;
        /// <summary>
        /// Within a subgroup the members serialize as Blanco_Env, Blanco_Granel, Tinto_Env,
        /// Tinto_Granel, then Totales, since 'B' &lt; 'T' and, after the T, 'i' &lt; 'o'.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Pais_Tinto_Granel { get { return _v_K_IGP_Pais_Tinto_Granel; } set { if (_v_K_IGP_Pais_Tinto_Granel != value) { _v_K_IGP_Pais_Tinto_Granel = value; OnPropertyChanged("V_K_IGP_Pais_Tinto_Granel"); } } }
        private int? _v_K_IGP_Pais_Tinto_Granel;
        [DataMember]
        public int? V_K_IGP_Pais_Tinto_Env { get { return _v_K_IGP_Pais_Tinto_Env; } set { if (_v_K_IGP_Pais_Tinto_Env != value) { _v_K_IGP_Pais_Tinto_Env = value; OnPropertyChanged("V_K_IGP_Pais_Tinto_Env"); } } }
        private int? _v_K_IGP_Pais_Tinto_Env;
        [DataMember]
        public int? V_K_IGP_Pais_Blanco_Granel { get { return _v_K_IGP_Pais_Blanco_Granel; } set { if (_v_K_IGP_Pais_Blanco_Granel != value) { _v_K_IGP_Pais_Blanco_Granel = value; OnPropertyChanged("V_K_IGP_Pais_Blanco_Granel"); } } }
        private int? _v_K_IGP_Pais_Blanco_Granel;
        [DataMember]
        public int? V_K_IGP_Pais_Blanco_Env { get { return _v_K_IGP_Pais_Blanco_Env; } set { if (_v_K_IGP_Pais_Blanco_Env != value) { _v_K_IGP_Pais_Blanco_Env = value; OnPropertyChanged("V_K_IGP_Pais_Blanco_Env"); } } }
        private int? _v_K_IGP_Pais_Blanco_Env;
        [DataMember]
        public int? V_K_IGP_Pais_Totales { get { return _v_K_IGP_Pais_Totales; } set { if (_v_K_IGP_Pais_Totales != value) { _v_K_IGP_Pais_Totales = value; OnPropertyChanged("V_K_IGP_Pais_Totales"); } } }
        private int? _v_K_IGP_Pais_Totales;
        /// <summary>
        /// The IGP Total subgroup is independent of the Int, Mer and Pais rows above it, just as
        /// DOP's is.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Total_Tinto_Granel { get { return _v_K_IGP_Total_Tinto_Granel; } set { if (_v_K_IGP_Total_Tinto_Granel != value) { _v_K_IGP_Total_Tinto_Granel = value; OnPropertyChanged("V_K_IGP_Total_Tinto_Granel"); } } }
        private int? _v_K_IGP_Total_Tinto_Granel;
        [DataMember]
        public int? V_K_IGP_Total_Tinto_Env { get { return _v_K_IGP_Total_Tinto_Env; } set { if (_v_K_IGP_Total_Tinto_Env != value) { _v_K_IGP_Total_Tinto_Env = value; OnPropertyChanged("V_K_IGP_Total_Tinto_Env"); } } }
        private int? _v_K_IGP_Total_Tinto_Env;
        [DataMember]
        public int? V_K_IGP_Total_Blanco_Granel { get { return _v_K_IGP_Total_Blanco_Granel; } set { if (_v_K_IGP_Total_Blanco_Granel != value) { _v_K_IGP_Total_Blanco_Granel = value; OnPropertyChanged("V_K_IGP_Total_Blanco_Granel"); } } }
        private int? _v_K_IGP_Total_Blanco_Granel;
        [DataMember]
        public int? V_K_IGP_Total_Blanco_Env { get { return _v_K_IGP_Total_Blanco_Env; } set { if (_v_K_IGP_Total_Blanco_Env != value) { _v_K_IGP_Total_Blanco_Env = value; OnPropertyChanged("V_K_IGP_Total_Blanco_Env"); } } }
        private int? _v_K_IGP_Total_Blanco_Env;
        [DataMember]
        public int? V_K_IGP_Total_Totales { get { return _v_K_IGP_Total_Totales; } set { if (_v_K_IGP_Total_Totales != value) { _v_K_IGP_Total_Totales = value; OnPropertyChanged("V_K_IGP_Total_Totales"); } } }
        private int? _v_K_IGP_Total_Totales;
        [DataMember]
        public int? V_K_VsinIG_Int_Tinto_Granel { get { return _v_K_VsinIG_Int_Tinto_Granel; } set { if (_v_K_VsinIG_Int_Tinto_Granel != value) { _v_K_VsinIG_Int_Tinto_Granel = value; OnPropertyChanged("V_K_VsinIG_Int_Tinto_Granel"); } } }
        private int? _v_K_VsinIG_Int_Tinto_Granel;
        [DataMember]
        public int? V_K_VsinIG_Int_Tinto_Env { get { return _v_K_VsinIG_Int_Tinto_Env; } set { if (_v_K_VsinIG_Int_Tinto_Env != value) { _v_K_VsinIG_Int_Tinto_Env = value; OnPropertyChanged("V_K_VsinIG_Int_Tinto_Env"); } } }
        private int? _v_K_VsinIG_Int_Tinto_Env;
        [DataMember]
        public int? V_K_VsinIG_Int_Blanco_Granel { get { return _v_K_VsinIG_Int_Blanco_Granel; } set { if (_v_K_VsinIG_Int_Blanco_Granel != value) { _v_K_VsinIG_Int_Blanco_Granel = value; OnPropertyChanged("V_K_VsinIG_Int_Blanco_Granel"); } } }
        private int? _v_K_VsinIG_Int_Blanco_Granel;
        [DataMember]
        public int? V_K_VsinIG_Int_Blanco_Env { get { return _v_K_VsinIG_Int_Blanco_Env; } set { if (_v_K_VsinIG_Int_Blanco_Env != value) { _v_K_VsinIG_Int_Blanco_Env = value; OnPropertyChanged("V_K_VsinIG_Int_Blanco_Env"); } } }
        private int? _v_K_VsinIG_Int_Blanco_Env;
        [DataMember]
        public int? V_K_VsinIG_Int_Totales { get { return _v_K_VsinIG_Int_Totales; } set { if (_v_K_VsinIG_Int_Totales != value) { _v_K_VsinIG_Int_Totales = value; OnPropertyChanged("V_K_VsinIG_Int_Totales"); } } }
        private int? _v_K_VsinIG_Int_Totales;
        [DataMember]
        public int? V_K_VsinIG_Mer_Tinto_Granel { get { return _v_K_VsinIG_Mer_Tinto_Granel; } set { if (_v_K_VsinIG_Mer_Tinto_Granel != value) { _v_K_VsinIG_Mer_Tinto_Granel = value; OnPropertyChanged("V_K_VsinIG_Mer_Tinto_Granel"); } } }
        private int? _v_K_VsinIG_Mer_Tinto_Granel;
        [DataMember]
        public int? V_K_VsinIG_Mer_Tinto_Env { get { return _v_K_VsinIG_Mer_Tinto_Env; } set { if (_v_K_VsinIG_Mer_Tinto_Env != value) { _v_K_VsinIG_Mer_Tinto_Env = value; OnPropertyChanged("V_K_VsinIG_Mer_Tinto_Env"); } } }
        private int? _v_K_VsinIG_Mer_Tinto_Env;
        [DataMember]
        public int? V_K_VsinIG_Mer_Blanco_Granel { get { return _v_K_VsinIG_Mer_Blanco_Granel; } set { if (_v_K_VsinIG_Mer_Blanco_Granel != value) { _v_K_VsinIG_Mer_Blanco_Granel = value; OnPropertyChanged("V_K_VsinIG_Mer_Blanco_Granel"); } } }
        private int? _v_K_VsinIG_Mer_Blanco_Granel;
        [DataMember]
        public int? V_K_VsinIG_Mer_Blanco_Env { get { return _v_K_VsinIG_Mer_Blanco_Env; } set { if (_v_K_VsinIG_Mer_Blanco_Env != value) { _v_K_VsinIG_Mer_Blanco_Env = value; OnPropertyChanged("V_K_VsinIG_Mer_Blanco_Env"); } } }
        private int? _v_K_VsinIG_Mer_Blanco_Env;
        [DataMember]
        public int? V_K_VsinIG_Mer_Totales { get { return _v_K_VsinIG_Mer_Totales; } set { if (_v_K_VsinIG_Mer_Totales != value) { _v_K_VsinIG_Mer_Totales = value; OnPropertyChanged("V_K_VsinIG_Mer_Totales"); } } }
        private int? _v_K_VsinIG_Mer_Totales;
        [DataMember]
        public int? V_K_VsinIG_Pais_Tinto_Granel { get { return _v_K_VsinIG_Pais_Tinto_Granel; } set { if (_v_K_VsinIG_Pais_Tinto_Granel != value) { _v_K_VsinIG_Pais_Tinto_Granel = value; OnPropertyChanged("V_K_VsinIG_Pais_Tinto_Granel"); } } }
        private int? _v_K_VsinIG_Pais_Tinto_Granel;
        [DataMember]
        public int? V_K_VsinIG_Pais_Tinto_Env { get { return _v_K_VsinIG_Pais_Tinto_Env; } set { if (_v_K_VsinIG_Pais_Tinto_Env != value) { _v_K_VsinIG_Pais_Tinto_Env = value; OnPropertyChanged("V_K_VsinIG_Pais_Tinto_Env"); } } }
        private int? _v_K_VsinIG_Pais_Tinto_Env;
        [DataMember]
        public int? V_K_VsinIG_Pais_Blanco_Granel { get { return _v_K_VsinIG_Pais_Blanco_Granel; } set { if (_v_K_VsinIG_Pais_Blanco_Granel != value) { _v_K_VsinIG_Pais_Blanco_Granel = value; OnPropertyChanged("V_K_VsinIG_Pais_Blanco_Granel"); } } }
        private int? _v_K_VsinIG_Pais_Blanco_Granel;
        [DataMember]
        public int? V_K_VsinIG_Pais_Blanco_Env { get { return _v_K_VsinIG_Pais_Blanco_Env; } set { if (_v_K_VsinIG_Pais_Blanco_Env != value) { _v_K_VsinIG_Pais_Blanco_Env = value; OnPropertyChanged("V_K_VsinIG_Pais_Blanco_Env"); } } }
        private int? _v_K_VsinIG_Pais_Blanco_Env;
        [DataMember]
        public int? V_K_VsinIG_Pais_Totales { get { return _v_K_VsinIG_Pais_Totales; } set { if (_v_K_VsinIG_Pais_Totales != value) { _v_K_VsinIG_Pais_Totales = value; OnPropertyChanged("V_K_VsinIG_Pais_Totales"); } } }
        private int? _v_K_VsinIG_Pais_Totales;
        /// <summary>
        /// The VsinIG Total subgroup can be set while Int, Mer and Pais are still null. No setter
        /// requires the parts to be present first.
        /// </summary>
        [DataMember]
        public int? V_K_VsinIG_Total_Tinto_Granel { get { return _v_K_VsinIG_Total_Tinto_Granel; } set { if (_v_K_VsinIG_Total_Tinto_Granel != value) { _v_K_VsinIG_Total_Tinto_Granel = value; OnPropertyChanged("V_K_VsinIG_Total_Tinto_Granel"); } } }
        private int? _v_K_VsinIG_Total_Tinto_Granel;
        [DataMember]
        public int? V_K_VsinIG_Total_Tinto_Env { get { return _v_K_VsinIG_Total_Tinto_Env; } set { if (_v_K_VsinIG_Total_Tinto_Env != value) { _v_K_VsinIG_Total_Tinto_Env = value; OnPropertyChanged("V_K_VsinIG_Total_Tinto_Env"); } } }
        private int? _v_K_VsinIG_Total_Tinto_Env;
        [DataMember]
        public int? V_K_VsinIG_Total_Blanco_Granel { get { return _v_K_VsinIG_Total_Blanco_Granel; } set { if (_v_K_VsinIG_Total_Blanco_Granel != value) { _v_K_VsinIG_Total_Blanco_Granel = value; OnPropertyChanged("V_K_VsinIG_Total_Blanco_Granel"); } } }
        private int? _v_K_VsinIG_Total_Blanco_Granel;
        [DataMember]
        public int? V_K_VsinIG_Total_Blanco_Env { get { return _v_K_VsinIG_Total_Blanco_Env; } set { if (_v_K_VsinIG_Total_Blanco_Env != value) { _v_K_VsinIG_Total_Blanco_Env = value; OnPropertyChanged("V_K_VsinIG_Total_Blanco_Env"); } } }
        private int? _v_K_VsinIG_Total_Blanco_Env;
        [DataMember]
        public int? V_K_VsinIG_Total_Totales { get { return _v_K_VsinIG_Total_Totales; } set { if (_v_K_VsinIG_Total_Totales != value) { _v_K_VsinIG_Total_Totales = value; OnPropertyChanged("V_K_VsinIG_Total_Totales"); } } }
        private int? _v_K_VsinIG_Total_Totales;
        /// <summary>
        /// SinIG is the last K category, with the same 20 columns as the other three.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Int_Tinto_Granel { get { return _v_K_SinIG_Int_Tinto_Granel; } set { if (_v_K_SinIG_Int_Tinto_Granel != value) { _v_K_SinIG_Int_Tinto_Granel = value; OnPropertyChanged("V_K_SinIG_Int_Tinto_Granel"); } } }
        private int? _v_K_SinIG_Int_Tinto_Granel;
        [DataMember]
        public int? V_K_SinIG_Int_Tinto_Env { get { return _v_K_SinIG_Int_Tinto_Env; } set { if (_v_K_SinIG_Int_Tinto_Env != value) { _v_K_SinIG_Int_Tinto_Env = value; OnPropertyChanged("V_K_SinIG_Int_Tinto_Env"); } } }
        private int? _v_K_SinIG_Int_Tinto_Env;
        [DataMember]
        public int? V_K_SinIG_Int_Blanco_Granel { get { return _v_K_SinIG_Int_Blanco_Granel; } set { if (_v_K_SinIG_Int_Blanco_Granel != value) { _v_K_SinIG_Int_Blanco_Granel = value; OnPropertyChanged("V_K_SinIG_Int_Blanco_Granel"); } } }
        private int? _v_K_SinIG_Int_Blanco_Granel;
        [DataMember]
        public int? V_K_SinIG_Int_Blanco_Env { get { return _v_K_SinIG_Int_Blanco_Env; } set { if (_v_K_SinIG_Int_Blanco_Env != value) { _v_K_SinIG_Int_Blanco_Env = value; OnPropertyChanged("V_K_SinIG_Int_Blanco_Env"); } } }
        private int? _v_K_SinIG_Int_Blanco_Env;
        [DataMember]
        public int? V_K_SinIG_Int_Totales { get { return _v_K_SinIG_Int_Totales; } set { if (_v_K_SinIG_Int_Totales != value) { _v_K_SinIG_Int_Totales = value; OnPropertyChanged("V_K_SinIG_Int_Totales"); } } }
        private int? _v_K_SinIG_Int_Totales;
        [DataMember]
        public int? V_K_SinIG_Mer_Tinto_Granel { get { return _v_K_SinIG_Mer_Tinto_Granel; } set { if (_v_K_SinIG_Mer_Tinto_Granel != value) { _v_K_SinIG_Mer_Tinto_Granel = value; OnPropertyChanged("V_K_SinIG_Mer_Tinto_Granel"); } } }
        private int? _v_K_SinIG_Mer_Tinto_Granel;
        [DataMember]
        public int? V_K_SinIG_Mer_Tinto_Env { get { return _v_K_SinIG_Mer_Tinto_Env; } set { if (_v_K_SinIG_Mer_Tinto_Env != value) { _v_K_SinIG_Mer_Tinto_Env = value; OnPropertyChanged("V_K_SinIG_Mer_Tinto_Env"); } } }
        private int? _v_K_SinIG_Mer_Tinto_Env;
        [DataMember]
        public int? V_K_SinIG_Mer_Blanco_Granel { get { return _v_K_SinIG_Mer_Blanco_Granel; } set { if (_v_K_SinIG_Mer_Blanco_Granel != value) { _v_K_SinIG_Mer_Blanco_Granel = value; OnPropertyChanged("V_K_SinIG_Mer_Blanco_Granel"); } } }
        private int? _v_K_SinIG_Mer_Blanco_Granel;
        [DataMember]
        public int? V_K_SinIG_Mer_Blanco_Env { get { return _v_K_SinIG_Mer_Blanco_Env; } set { if (_v_K_SinIG_Mer_Blanco_Env != value) { _v_K_SinIG_Mer_Blanco_Env = value; OnPropertyChanged("V_K_SinIG_Mer_Blanco_Env"); } } }
        private int? _v_K_SinIG_Mer_Blanco_Env;
        [DataMember]
        public int? V_K_SinIG_Mer_Totales { get { return _v_K_SinIG_Mer_Totales; } set { if (_v_K_SinIG_Mer_Totales != value) { _v_K_SinIG_Mer_Totales = value; OnPropertyChanged("V_K_SinIG_Mer_Totales"); } } }
        private int? _v_K_SinIG_Mer_Totales;
        [DataMember]
        public int? V_K_SinIG_Pais_Tinto_Granel { get { return _v_K_SinIG_Pais_Tinto_Granel; } set { if (_v_K_SinIG_Pais_Tinto_Granel != value) { _v_K_SinIG_Pais_Tinto_Granel = value; OnPropertyChanged("V_K_SinIG_Pais_Tinto_Granel"); } } }
        private int? _v_K_SinIG_Pais_Tinto_Granel;
        [DataMember]
        public int? V_K_SinIG_Pais_Tinto_Env { get { return _v_K_SinIG_Pais_Tinto_Env; } set { if (_v_K_SinIG_Pais_Tinto_Env != value) { _v_K_SinIG_Pais_Tinto_Env = value; OnPropertyChanged("V_K_SinIG_Pais_Tinto_Env"); } } }
        private int? _v_K_SinIG_Pais_Tinto_Env;
        [DataMember]
        public int? V_K_SinIG_Pais_Blanco_Granel { get { return _v_K_SinIG_Pais_Blanco_Granel; } set { if (_v_K_SinIG_Pais_Blanco_Granel != value) { _v_K_SinIG_Pais_Blanco_Granel = value; OnPropertyChanged("V_K_SinIG_Pais_Blanco_Granel"); } } }
        private int? _v_K_SinIG_Pais_Blanco_Granel;
        [DataMember]
        public int? V_K_SinIG_Pais_Blanco_Env { get { return _v_K_SinIG_Pais_Blanco_Env; } set { if (_v_K_SinIG_Pais_Blanco_Env != value) { _v_K_SinIG_Pais_Blanco_Env = value; OnPropertyChanged("V_K_SinIG_Pais_Blanco_Env"); } } }
        private int? _v_K_SinIG_Pais_Blanco_Env;
        [DataMember]
        public int? V_K_SinIG_Pais_Totales { get { return _v_K_SinIG_Pais_Totales; } set { if (_v_K_SinIG_Pais_Totales != value) { _v_K_SinIG_Pais_Totales = value; OnPropertyChanged("V_K_SinIG_Pais_Totales"); } } }
        private int? _v_K_SinIG_Pais_Totales;
        /// <summary>
        /// The SinIG Total subgroup is the last of K's 16 subgroups. The V_K_Totales_ columns that
        /// follow span all four categories.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Total_Tinto_Granel { get { return _v_K_SinIG_Total_Tinto_Granel; } set { if (_v_K_SinIG_Total_Tinto_Granel != value) { _v_K_SinIG_Total_Tinto_Granel = value; OnPropertyChanged("V_K_SinIG_Total_Tinto_Granel"); } } }
        private int? _v_K_SinIG_Total_Tinto_Granel;
        [DataMember]
        public int? V_K_SinIG_Total_Tinto_Env { get { return _v_K_SinIG_Total_Tinto_Env; } set { if (_v_K_SinIG_Total_Tinto_Env != value) { _v_K_SinIG_Total_Tinto_Env = value; OnPropertyChanged("V_K_SinIG_Total_Tinto_Env"); } } }
        private int? _v_K_SinIG_Total_Tinto_Env;
        [DataMember]
        public int? V_K_SinIG_Total_Blanco_Granel { get { return _v_K_SinIG_Total_Blanco_Granel; } set { if (_v_K_SinIG_Total_Blanco_Granel != value) { _v_K_SinIG_Total_Blanco_Granel = value; OnPropertyChanged("V_K_SinIG_Total_Blanco_Granel"); } } }
        private int? _v_K_SinIG_Total_Blanco_Granel;
        [DataMember]
        public int? V_K_SinIG_Total_Blanco_Env { get { return _v_K_SinIG_Total_Blanco_Env; } set { if (_v_K_SinIG_Total_Blanco_Env != value) { _v_K_SinIG_Total_Blanco_Env = value; OnPropertyChanged("V_K_SinIG_Total_Blanco_Env"); } } }
        private int? _v_K_SinIG_Total_Blanco_Env;
        [DataMember]
        public int? V_K_SinIG_Total_Totales { get { return _v_K_SinIG_Total_Totales; } set { if (_v_K_SinIG_Total_Totales != value) { _v_K_SinIG_Total_Totales = value; OnPropertyChanged("V_K_SinIG_Total_Totales"); } } }
        private int? _v_K_SinIG_Total_Totales;
        /// <summary>
        /// The closing K totals are four split columns plus V_K_Totales. In ordinal order
        /// V_K_Totales is written before V_K_Totales_Blanco_Env, because a name that is a prefix of
        /// another sorts first.
        /// </summary>
        [DataMember]
        public int? V_K_Totales_Tinto_Granel { get { return _v_K_Totales_Tinto_Granel; } set { if (_v_K_Totales_Tinto_Granel != value) { _v_K_Totales_Tinto_Granel = value; OnPropertyChanged("V_K_Totales_Tinto_Granel"); } } }
        private int? _v_K_Totales_Tinto_Granel;
        [DataMember]
        public int? V_K_Totales_Tinto_Env { get { return _v_K_Totales_Tinto_Env; } set { if (_v_K_Totales_Tinto_Env != value) { _v_K_Totales_Tinto_Env = value; OnPropertyChanged("V_K_Totales_Tinto_Env"); } } }
        private int? _v_K_Totales_Tinto_Env;
        [DataMember]
        public int? V_K_Totales_Blanco_Granel { get { return _v_K_Totales_Blanco_Granel; } set { if (_v_K_Totales_Blanco_Granel != value) { _v_K_Totales_Blanco_Granel = value; OnPropertyChanged("V_K_Totales_Blanco_Granel"); } } }
        private int? _v_K_Totales_Blanco_Granel;
        [DataMember]
        public int? V_K_Totales_Blanco_Env { get { return _v_K_Totales_Blanco_Env; } set { if (_v_K_Totales_Blanco_Env != value) { _v_K_Totales_Blanco_Env = value; OnPropertyChanged("V_K_Totales_Blanco_Env"); } } }
        private int? _v_K_Totales_Blanco_Env;
        /// <summary>
        /// V_K_Totales closes the V_ figures. The M_ figures that follow in the class are
        /// serialized before every V_ member, since 'M' sorts before 'V'.
        /// </summary>
        [DataMember]
        public int? V_K_Totales { get { return _v_K_Totales; } set { if (_v_K_Totales != value) { _v_K_Totales = value; OnPropertyChanged("V_K_Totales"); } } }
        private int? _v_K_Totales;
        /// <summary>
        /// Most M_ groups use six columns: Msin_Tinto, Msin_Blanco, Msin_Mcon, Msin_Mrec, Msin_Mfer
        /// and Totales. This holds for A, B, C1, C3, C, D1, D3, D, E and F.
        /// </summary>
        [DataMember]
        public int? M_A_Msin_Tinto { get { return _m_A_Msin_Tinto; } set { if (_m_A_Msin_Tinto != value) { _m_A_Msin_Tinto = value; OnPropertyChanged("M_A_Msin_Tinto"); } } }
        private int? _m_A_Msin_Tinto;
        [DataMember]
        public int? M_A_Msin_Blanco { get { return _m_A_Msin_Blanco; } set { if (_m_A_Msin_Blanco != value) { _m_A_Msin_Blanco = value; OnPropertyChanged("M_A_Msin_Blanco"); } } }
        private int? _m_A_Msin_Blanco;
        [DataMember]
        public int? M_A_Msin_Mcon { get { return _m_A_Msin_Mcon; } set { if (_m_A_Msin_Mcon != value) { _m_A_Msin_Mcon = value; OnPropertyChanged("M_A_Msin_Mcon"); } } }
        private int? _m_A_Msin_Mcon;
        [DataMember]
        public int? M_A_Msin_Mrec { get { return _m_A_Msin_Mrec; } set { if (_m_A_Msin_Mrec != value) { _m_A_Msin_Mrec = value; OnPropertyChanged("M_A_Msin_Mrec"); } } }
        private int? _m_A_Msin_Mrec;
        [DataMember]
        public int? M_A_Msin_Mfer { get { return _m_A_Msin_Mfer; } set { if (_m_A_Msin_Mfer != value) { _m_A_Msin_Mfer = value; OnPropertyChanged("M_A_Msin_Mfer"); } } }
        private int? _m_A_Msin_Mfer;
        /// <summary>
        /// M_A_Totales is set independently of the five Msin columns. With Tinto 10, Blanco 5 and
        /// the rest null, it holds whatever was assigned, not 15.
        /// </summary>
        [DataMember]
        public int? M_A_Totales { get { return _m_A_Totales; } set { if (_m_A_Totales != value) { _m_A_Totales = value; OnPropertyChanged("M_A_Totales"); } } }
        private int? _m_A_Totales;
        /// <summary>
        /// M_B repeats M_A's six columns. The groups share nothing, so copying values between them
        /// is up to the caller.
        /// </summary>
        [DataMember]
        public int? M_B_Msin_Tinto { get { return _m_B_Msin_Tinto; } set { if (_m_B_Msin_Tinto != value) { _m_B_Msin_Tinto = value; OnPropertyChanged("M_B_Msin_Tinto"); } } }
        private int? _m_B_Msin_Tinto;
        [DataMember]
        public int? M_B_Msin_Blanco { get { return _m_B_Msin_Blanco; } set { if (_m_B_Msin_Blanco != value) { _m_B_Msin_Blanco = value; OnPropertyChanged("M_B_Msin_Blanco"); } } }
        private int? _m_B_Msin_Blanco;
        [DataMember]
        public int? M_B_Msin_Mcon { get { return _m_B_Msin_Mcon; } set { if (_m_B_Msin_Mcon != value) { _m_B_Msin_Mcon = value; OnPropertyChanged("M_B_Msin_Mcon"); } } }
        private int? _m_B_Msin_Mcon;
        [DataMember]
        public int? M_B_Msin_Mrec { get { return _m_B_Msin_Mrec; } set { if (_m_B_Msin_Mrec != value) { _m_B_Msin_Mrec = value; OnPropertyChanged("M_B_Msin_Mrec"); } } }
        private int? _m_B_Msin_Mrec;
        [DataMember]
        public int? M_B_Msin_Mfer { get { return _m_B_Msin_Mfer; } set { if (_m_B_Msin_Mfer != value) { _m_B_Msin_Mfer = value; OnPropertyChanged("M_B_Msin_Mfer"); } } }
        private int? _m_B_Msin_Mfer;
        [DataMember]
        public int? M_B_Totales { get { return _m_B_Totales; } set { if (_m_B_Totales != value) { _m_B_Totales = value; OnPropertyChanged("M_B_Totales"); } } }
        private int? _m_B_Totales;
        /// <summary>
        /// M_C1 through M_C3 are separate rows of six columns each, and M_C after them holds six
        /// columns of its own.
        /// </summary>
        [DataMember]
        public int? M_C1_Msin_Tinto { get { return _m_C1_Msin_Tinto; } set { if (_m_C1_Msin_Tinto != value) { _m_C1_Msin_Tinto = value; OnPropertyChanged("M_C1_Msin_Tinto"); } } }
        private int? _m_C1_Msin_Tinto;
        [DataMember]
        public int? M_C1_Msin_Blanco { get { return _m_C1_Msin_Blanco; } set { if (_m_C1_Msin_Blanco != value) { _m_C1_Msin_Blanco = value; OnPropertyChanged("M_C1_Msin_Blanco"); } } }
        private int? _m_C1_Msin_Blanco;
        [DataMember]
        public int? M_C1_Msin_Mcon { get { return _m_C1_Msin_Mcon; } set { if (_m_C1_Msin_Mcon != value) { _m_C1_Msin_Mcon = value; OnPropertyChanged("M_C1_Msin_Mcon"); } } }
        private int? _m_C1_Msin_Mcon;
        [DataMember]
        public int? M_C1_Msin_Mrec { get { return _m_C1_Msin_Mrec; } set { if (_m_C1_Msin_Mrec != value) { _m_C1_Msin_Mrec = value; OnPropertyChanged("M_C1_Msin_Mrec"); } } }
        private int? _m_C1_Msin_Mrec;
        [DataMember]
        public int? M_C1_Msin_Mfer { get { return _m_C1_Msin_Mfer; } set { if (_m_C1_Msin_Mfer != value) { _m_C1_Msin_Mfer = value; OnPropertyChanged("M_C1_Msin_Mfer"); } } }
        private int? _m_C1_Msin_Mfer;
        [DataMember]
        public int? M_C1_Totales { get { return _m_C1_Totales; } set { if (_m_C1_Totales != value) { _m_C1_Totales = value; OnPropertyChanged("M_C1_Totales"); } } }
        private int? _m_C1_Totales;
        /// <summary>
        /// M_C2 keeps a six-column shape. Each setter raises the notification under its own
        /// declared name, so any string reference to these columns must use that name verbatim.
        /// </summary>
        [DataMember]
        public int? M_C2_Msin_Tinto { get { return _m_C2_Msin_Tinto; } set { if (_m_C2_Msin_Tinto != value) { _m_C2_Msin_Tinto = value; OnPropertyChanged("M_C2_Msin_Tinto"); } } }
        private int? _m_C2_Msin_Tinto;
        [DataMember]
        public int? M_C2_Msin_Tlanco { get { return _m_C2_Msin_Tlanco; } set { if (_m_C2_Msin_Tlanco != value) { _m_C2_Msin_Tlanco = value; OnPropertyChanged("M_C2_Msin_Tlanco"); } } }
        private int? _m_C2_Msin_Tlanco;
        [DataMember]
        public int? M_C2_Msin_Mcon { get { return _m_C2_Msin_Mcon; } set { if (_m_C2_Msin_Mcon != value) { _m_C2_Msin_Mcon = value; OnPropertyChanged("M_C2_Msin_Mcon"); } } }
        private int? _m_C2_Msin_Mcon;
        [DataMember]
        public int? M_C2_Msin_Mrec { get { return _m_C2_Msin_Mrec; } set { if (_m_C2_Msin_Mrec != value) { _m_C2_Msin_Mrec = value; OnPropertyChanged("M_C2_Msin_Mrec"); } } }
        private int? _m_C2_Msin_Mrec;
        [DataMember]
        public int? M_C2_Msin_Mfer { get { return _m_C2_Msin_Mfer; } set { if (_m_C2_Msin_Mfer != value) { _m_C2_Msin_Mfer = value; OnPropertyChanged("M_C2_Msin_Mfer"); } } }
        private int? _m_C2_Msin_Mfer;
        [DataMember]
        public int? M_C2_Totales { get { return _m_C2_Totales; } set { if (_m_C2_Totales != value) { _m_C2_Totales = value; OnPropertyChanged("M_C2_Totales"); } } }
        private int? _m_C2_Totales;
        /// <summary>
        /// M_C3 completes the C rows. M_C_Totales further down is not recomputed when any M_C1 to
        /// M_C3 column changes.
        /// </summary>
        [DataMember]
        public int? M_C3_Msin_Tinto { get { return _m_C3_Msin_Tinto; } set { if (_m_C3_Msin_Tinto != value) { _m_C3_Msin_Tinto = value; OnPropertyChanged("M_C3_Msin_Tinto"); } } }
        private int? _m_C3_Msin_Tinto;
        [DataMember]
        public int? M_C3_Msin_Blanco { get { return _m_C3_Msin_Blanco; } set { if (_m_C3_Msin_Blanco != value) { _m_C3_Msin_Blanco = value; OnPropertyChanged("M_C3_Msin_Blanco"); } } }
        private int? _m_C3_Msin_Blanco;
        [DataMember]
        public int? M_C3_Msin_Mcon { get { return _m_C3_Msin_Mcon; } set { if (_m_C3_Msin_Mcon != value) { _m_C3_Msin_Mcon = value; OnPropertyChanged("M_C3_Msin_Mcon"); } } }
        private int? _m_C3_Msin_Mcon;
        [DataMember]
        public int? M_C3_Msin_Mrec { get { return _m_C3_Msin_Mrec; } set { if (_m_C3_Msin_Mrec != value) { _m_C3_Msin_Mrec = value; OnPropertyChanged("M_C3_Msin_Mrec"); } } }
        private int? _m_C3_Msin_Mrec;
        [DataMember]
        public int? M_C3_Msin_Mfer { get { return _m_C3_Msin_Mfer; } set { if (_m_C3_Msin_Mfer != value) { _m_C3_Msin_Mfer = value; OnPropertyChanged("M_C3_Msin_Mfer"); } } }
        private int? _m_C3_Msin_Mfer;
        [DataMember]
        public int? M_C3_Totales { get { return _m_C3_Totales; } set { if (_m_C3_Totales != value) { _m_C3_Totales = value; OnPropertyChanged("M_C3_Totales"); } } }
        private int? _m_C3_Totales;
        /// <summary>
        /// The M_C columns parallel the row columns one to one but are separate fields, filled on
        /// their own.
        /// </summary>
        [DataMember]
        public int? M_C_Msin_Tinto { get { return _m_C_Msin_Tinto; } set { if (_m_C_Msin_Tinto != value) { _m_C_Msin_Tinto = value; OnPropertyChanged("M_C_Msin_Tinto"); } } }
        private int? _m_C_Msin_Tinto;
        [DataMember]
        public int? M_C_Msin_Blanco { get { return _m_C_Msin_Blanco; } set { if (_m_C_Msin_Blanco != value) { _m_C_Msin_Blanco = value; OnPropertyChanged("M_C_Msin_Blanco"); } } }
        private int? _m_C_Msin_Blanco;
        [DataMember]
        public int? M_C_Msin_Mcon { get { return _m_C_Msin_Mcon; } set { if (_m_C_Msin_Mcon != value) { _m_C_Msin_Mcon = value; OnPropertyChanged("M_C_Msin_Mcon"); } } }
        private int? _m_C_Msin_Mcon;
        [DataMember]
        public int? M_C_Msin_Mrec { get { return _m_C_Msin_Mrec; } set { if (_m_C_Msin_Mrec != value) { _m_C_Msin_Mrec = value; OnPropertyChanged("M_C_Msin_Mrec"); } } }
        private int? _m_C_Msin_Mrec;
        [DataMember]
        public int? M_C_Msin_Mfer { get { return _m_C_Msin_Mfer; } set { if (_m_C_Msin_Mfer != value) { _m_C_Msin_Mfer = value; OnPropertyChanged("M_C_Msin_Mfer"); } } }
        private int? _m_C_Msin_Mfer;
        [DataMember]
        public int? M_C_Totales { get { return _m_C_Totales; } set { if (_m_C_Totales != value) { _m_C_Totales = value; OnPropertyChanged("M_C_Totales"); } } }
        private int? _m_C_Totales;
        /// <summary>
        /// M_D1 is a single six-column row. The D2 part is split into M_D2_1 and M_D2_2, whose
        /// totals are named Msin_Totales.
        /// </summary>
        [DataMember]
        public int? M_D1_Msin_Tinto { get { return _m_D1_Msin_Tinto; } set { if (_m_D1_Msin_Tinto != value) { _m_D1_Msin_Tinto = value; OnPropertyChanged("M_D1_Msin_Tinto"); } } }
        private int? _m_D1_Msin_Tinto;
        [DataMember]
        public int? M_D1_Msin_Blanco { get { return _m_D1_Msin_Blanco; } set { if (_m_D1_Msin_Blanco != value) { _m_D1_Msin_Blanco = value; OnPropertyChanged("M_D1_Msin_Blanco"); } } }
        private int? _m_D1_Msin_Blanco;
        [DataMember]
        public int? M_D1_Msin_Mcon { get { return _m_D1_Msin_Mcon; } set { if (_m_D1_Msin_Mcon != value) { _m_D1_Msin_Mcon = value; OnPropertyChanged("M_D1_Msin_Mcon"); } } }
        private int? _m_D1_Msin_Mcon;
        [DataMember]
        public int? M_D1_Msin_Mrec { get { return _m_D1_Msin_Mrec; } set { if (_m_D1_Msin_Mrec != value) { _m_D1_Msin_Mrec = value; OnPropertyChanged("M_D1_Msin_Mrec"); } } }
        private int? _m_D1_Msin_Mrec;
        [DataMember]
        public int? M_D1_Msin_Mfer { get { return _m_D1_Msin_Mfer; } set { if (_m_D1_Msin_Mfer != value) { _m_D1_Msin_Mfer = value; OnPropertyChanged("M_D1_Msin_Mfer"); } } }
        private int? _m_D1_Msin_Mfer;
        [DataMember]
        public int? M_D1_Totales { get { return _m_D1_Totales; } set { if (_m_D1_Totales != value) { _m_D1_Totales = value; OnPropertyChanged("M_D1_Totales"); } } }
        private int? _m_D1_Totales;
        /// <summary>
        /// In ordinal order the D2_1 columns serialize as Msin_Blanco, Msin_Mcon, Msin_Mfer,
        /// Msin_Mrec, Msin_Tinto, Msin_Totales, so the total is written last.
        /// </summary>
        [DataMember]
        public int? M_D2_1_Msin_Tinto { get { return _m_D2_1_Msin_Tinto; } set { if (_m_D2_1_Msin_Tinto != value) { _m_D2_1_Msin_Tinto = value; OnPropertyChanged("M_D2_1_Msin_Tinto"); } } }
        private int? _m_D2_1_Msin_Tinto;
        [DataMember]
        public int? M_D2_1_Msin_Blanco { get { return _m_D2_1_Msin_Blanco; } set { if (_m_D2_1_Msin_Blanco != value) { _m_D2_1_Msin_Blanco = value; OnPropertyChanged("M_D2_1_Msin_Blanco"); } } }
        private int? _m_D2_1_Msin_Blanco;
        [DataMember]
        public int? M_D2_1_Msin_Mcon { get { return _m_D2_1_Msin_Mcon; } set { if (_m_D2_1_Msin_Mcon != value) { _m_D2_1_Msin_Mcon = value; OnPropertyChanged("M_D2_1_Msin_Mcon"); } } }
        private int? _m_D2_1_Msin_Mcon;
        [DataMember]
        public int? M_D2_1_Msin_Mrec { get { return _m_D2_1_Msin_Mrec; } set { if (_m_D2_1_Msin_Mrec != value) { _m_D2_1_Msin_Mrec = value; OnPropertyChanged("M_D2_1_Msin_Mrec"); } } }
        private int? _m_D2_1_Msin_Mrec;
        [DataMember]
        public int? M_D2_1_Msin_Mfer { get { return _m_D2_1_Msin_Mfer; } set { if (_m_D2_1_Msin_Mfer != value) { _m_D2_1_Msin_Mfer = value; OnPropertyChanged("M_D2_1_Msin_Mfer"); } } }
        private int? _m_D2_1_Msin_Mfer;
        /// <summary>
        /// Assigning 75 twice in a row calls OnPropertyChanged only for the first assignment, and
        /// not at all if 75 was already stored.
        /// </summary>
        [DataMember]
        public int? M_D2_1_Msin_Totales { get { return _m_D2_1_Msin_Totales; } set { if (_m_D2_1_Msin_Totales != value) { _m_D2_1_Msin_Totales = value; OnPropertyChanged("M_D2_1_Msin_Totales"); } } }
        private int? _m_D2_1_Msin_Totales;
        /// <summary>
        /// M_D2_2 mirrors M_D2_1. The M_D_Total_Mer_Ex columns that follow are not derived from
        /// either.
        /// </summary>
        [DataMember]
        public int? M_D2_2_Msin_Tinto { get { return _m_D2_2_Msin_Tinto; } set { if (_m_D2_2_Msin_Tinto != value) { _m_D2_2_Msin_Tinto = value; OnPropertyChanged("M_D2_2_Msin_Tinto"); } } }
        private int? _m_D2_2_Msin_Tinto;
        [DataMember]
        public int? M_D2_2_Msin_Blanco { get { return _m_D2_2_Msin_Blanco; } set { if (_m_D2_2_Msin_Blanco != value) { _m_D2_2_Msin_Blanco = value; OnPropertyChanged("M_D2_2_Msin_Blanco"); } } }
        private int? _m_D2_2_Msin_Blanco;
        [DataMember]
        public int? M_D2_2_Msin_Mcon { get { return _m_D2_2_Msin_Mcon; } set { if (_m_D2_2_Msin_Mcon != value) { _m_D2_2_Msin_Mcon = value; OnPropertyChanged("M_D2_2_Msin_Mcon"); } } }
        private int? _m_D2_2_Msin_Mcon;
        [DataMember]
        public int? M_D2_2_Msin_Mrec { get { return _m_D2_2_Msin_Mrec; } set { if (_m_D2_2_Msin_Mrec != value) { _m_D2_2_Msin_Mrec = value; OnPropertyChanged("M_D2_2_Msin_Mrec"); } } }
        private int? _m_D2_2_Msin_Mrec;
        [DataMember]
        public int? M_D2_2_Msin_Mfer { get { return _m_D2_2_Msin_Mfer; } set { if (_m_D2_2_Msin_Mfer != value) { _m_D2_2_Msin_Mfer = value; OnPropertyChanged("M_D2_2_Msin_Mfer"); } } }
        private int? _m_D2_2_Msin_Mfer;
        [DataMember]
        public int? M_D2_2_Msin_Totales { get { return _m_D2_2_Msin_Totales; } set { if (_m_D2_2_Msin_Totales != value) { _m_D2_2_Msin_Totales = value; OnPropertyChanged("M_D2_2_Msin_Totales"); } } }
        private int? _m_D2_2_Msin_Totales;
        /// <summary>
        /// M_D_Total_Mer_Ex carries Tinto, Blanco, Mcon, Mrec, Mfer and Totales columns without the
        /// Msin_ part used by the other M_ rows.
        /// </summary>
        [DataMember]
        public int? M_D_Total_Mer_Ex_Tinto { get { return _m_D_Total_Mer_Ex_Tinto; } set { if (_m_D_Total_Mer_Ex_Tinto != value) { _m_D_Total_Mer_Ex_Tinto = value; OnPropertyChanged("M_D_Total_Mer_Ex_Tinto"); } } }
        private int? _m_D_Total_Mer_Ex_Tinto;
        [DataMember]
        public int? M_D_Total_Mer_Ex_Blanco { get { return _m_D_Total_Mer_Ex_Blanco; } set { if (_m_D_Total_Mer_Ex_Blanco != value) { _m_D_Total_Mer_Ex_Blanco = value; OnPropertyChanged("M_D_Total_Mer_Ex_Blanco"); } } }
        private int? _m_D_Total_Mer_Ex_Blanco;
        [DataMember]
        public int? M_D_Total_Mer_Ex_Mcon { get { return _m_D_Total_Mer_Ex_Mcon; } set { if (_m_D_Total_Mer_Ex_Mcon != value) { _m_D_Total_Mer_Ex_Mcon = value; OnPropertyChanged("M_D_Total_Mer_Ex_Mcon"); } } }
        private int? _m_D_Total_Mer_Ex_Mcon;
        [DataMember]
        public int? M_D_Total_Mer_Ex_Mrec { get { return _m_D_Total_Mer_Ex_Mrec; } set { if (_m_D_Total_Mer_Ex_Mrec != value) { _m_D_Total_Mer_Ex_Mrec = value; OnPropertyChanged("M_D_Total_Mer_Ex_Mrec"); } } }
        private int? _m_D_Total_Mer_Ex_Mrec;
        [DataMember]
        public int? M_D_Total_Mer_Ex_Mfer { get { return _m_D_Total_Mer_Ex_Mfer; } set { if (_m_D_Total_Mer_Ex_Mfer != value) { _m_D_Total_Mer_Ex_Mfer = value; OnPropertyChanged("M_D_Total_Mer_Ex_Mfer"); } } }
        private int? _m_D_Total_Mer_Ex_Mfer;
        /// <summary>
        /// In ordinal order the M_D_Total_Mer_Ex_ members sort just before M_D_Totales. "Total_"
        /// and "Totale" first differ at '_' versus 'e', and '_' has the lower code.
        /// </summary>
        [DataMember]
        public int? M_D_Total_Mer_Ex_Totales { get { return _m_D_Total_Mer_Ex_Totales; } set { if (_m_D_Total_Mer_Ex_Totales != value) { _m_D_Total_Mer_Ex_Totales = value; OnPropertyChanged("M_D_Total_Mer_Ex_Totales"); } } }
        private int? _m_D_Total_Mer_Ex_Totales;
        /// <summary>
        /// M_D3 is a plain six-column row. It serializes after M_D2_2 and before every M_D_ member,
        /// because digits sort before '_'.
        /// </summary>
        [DataMember]
        public int? M_D3_Msin_Tinto { get { return _m_D3_Msin_Tinto; } set { if (_m_D3_Msin_Tinto != value) { _m_D3_Msin_Tinto = value; OnPropertyChanged("M_D3_Msin_Tinto"); } } }
        private int? _m_D3_Msin_Tinto;
        [DataMember]
        public int? M_D3_Msin_Blanco { get { return _m_D3_Msin_Blanco; } set { if (_m_D3_Msin_Blanco != value) { _m_D3_Msin_Blanco = value; OnPropertyChanged("M_D3_Msin_Blanco"); } } }
        private int? _m_D3_Msin_Blanco;
        [DataMember]
        public int? M_D3_Msin_Mcon { get { return _m_D3_Msin_Mcon; } set { if (_m_D3_Msin_Mcon != value) { _m_D3_Msin_Mcon = value; OnPropertyChanged("M_D3_Msin_Mcon"); } } }
        private int? _m_D3_Msin_Mcon;
        [DataMember]
        public int? M_D3_Msin_Mrec { get { return _m_D3_Msin_Mrec; } set { if (_m_D3_Msin_Mrec != value) { _m_D3_Msin_Mrec = value; OnPropertyChanged("M_D3_Msin_Mrec"); } } }
        private int? _m_D3_Msin_Mrec;
        [DataMember]
        public int? M_D3_Msin_Mfer { get { return _m_D3_Msin_Mfer; } set { if (_m_D3_Msin_Mfer != value) { _m_D3_Msin_Mfer = value; OnPropertyChanged("M_D3_Msin_Mfer"); } } }
        private int? _m_D3_Msin_Mfer;
        [DataMember]
        public int? M_D3_Totales { get { return _m_D3_Totales; } set { if (_m_D3_Totales != value) { _m_D3_Totales = value; OnPropertyChanged("M_D3_Totales"); } } }
        private int? _m_D3_Totales;
        /// <summary>
        /// M_D holds six more columns of its own. Like the other group totals, they are not
        /// recomputed from D1, D2 or D3.
        /// </summary>
        [DataMember]
        public int? M_D_Msin_Tinto { get { return _m_D_Msin_Tinto; } set { if (_m_D_Msin_Tinto != value) { _m_D_Msin_Tinto = value; OnPropertyChanged("M_D_Msin_Tinto"); } } }
        private int? _m_D_Msin_Tinto;
        [DataMember]
        public int? M_D_Msin_Blanco { get { return _m_D_Msin_Blanco; } set { if (_m_D_Msin_Blanco != value) { _m_D_Msin_Blanco = value; OnPropertyChanged("M_D_Msin_Blanco"); } } }
        private int? _m_D_Msin_Blanco;
        [DataMember]
        public int? M_D_Msin_Mcon { get { return _m_D_Msin_Mcon; } set { if (_m_D_Msin_Mcon != value) { _m_D_Msin_Mcon = value; OnPropertyChanged("M_D_Msin_Mcon"); } } }
        private int? _m_D_Msin_Mcon;
        [DataMember]
        public int? M_D_Msin_Mrec { get { return _m_D_Msin_Mrec; } set { if (_m_D_Msin_Mrec != value) { _m_D_Msin_Mrec = value; OnPropertyChanged("M_D_Msin_Mrec"); } } }
        private int? _m_D_Msin_Mrec;
        [DataMember]
        public int? M_D_Msin_Mfer { get { return _m_D_Msin_Mfer; } set { if (_m_D_Msin_Mfer != value) { _m_D_Msin_Mfer = value; OnPropertyChanged("M_D_Msin_Mfer"); } } }
        private int? _m_D_Msin_Mfer;
        [DataMember]
        public int? M_D_Totales { get { return _m_D_Totales; } set { if (_m_D_Totales != value) { _m_D_Totales = value; OnPropertyChanged("M_D_Totales"); } } }
        private int? _m_D_Totales;
        /// <summary>
        /// M_E repeats the six-column shape. Every value starts null and takes any int, negative
        /// figures included.
        /// </summary>
        [DataMember]
        public int? M_E_Msin_Tinto { get { return _m_E_Msin_Tinto; } set { if (_m_E_Msin_Tinto != value) { _m_E_Msin_Tinto = value; OnPropertyChanged("M_E_Msin_Tinto"); } } }
        private int? _m_E_Msin_Tinto;
        [DataMember]
        public int? M_E_Msin_Blanco { get { return _m_E_Msin_Blanco; } set { if (_m_E_Msin_Blanco != value) { _m_E_Msin_Blanco = value; OnPropertyChanged("M_E_Msin_Blanco"); } } }
        private int? _m_E_Msin_Blanco;
        [DataMember]
        public int? M_E_Msin_Mcon { get { return _m_E_Msin_Mcon; } set { if (_m_E_Msin_Mcon != value) { _m_E_Msin_Mcon = value; OnPropertyChanged("M_E_Msin_Mcon"); } } }
        private int? _m_E_Msin_Mcon;
        [DataMember]
        public int? M_E_Msin_Mrec { get { return _m_E_Msin_Mrec; } set { if (_m_E_Msin_Mrec != value) { _m_E_Msin_Mrec = value; OnPropertyChanged("M_E_Msin_Mrec"); } } }
        private int? _m_E_Msin_Mrec;
        [DataMember]
        public int? M_E_Msin_Mfer { get { return _m_E_Msin_Mfer; } set { if (_m_E_Msin_Mfer != value) { _m_E_Msin_Mfer = value; OnPropertyChanged("M_E_Msin_Mfer"); } } }
        private int? _m_E_Msin_Mfer;
        [DataMember]
        public int? M_E_Totales { get { return _m_E_Totales; } set { if (_m_E_Totales != value) { _m_E_Totales = value; OnPropertyChanged("M_E_Totales"); } } }
        private int? _m_E_Totales;
        /// <summary>
        /// M_F is the last six-column M_ group before the differently shaped M_G.
        /// </summary>
        [DataMember]
        public int? M_F_Msin_Tinto { get { return _m_F_Msin_Tinto; } set { if (_m_F_Msin_Tinto != value) { _m_F_Msin_Tinto = value; OnPropertyChanged("M_F_Msin_Tinto"); } } }
        private int? _m_F_Msin_Tinto;
        [DataMember]
        public int? M_F_Msin_Blanco { get { return _m_F_Msin_Blanco; } set { if (_m_F_Msin_Blanco != value) { _m_F_Msin_Blanco = value; OnPropertyChanged("M_F_Msin_Blanco"); } } }
        private int? _m_F_Msin_Blanco;
        [DataMember]
        public int? M_F_Msin_Mcon { get { return _m_F_Msin_Mcon; } set { if (_m_F_Msin_Mcon != value) { _m_F_Msin_Mcon = value; OnPropertyChanged("M_F_Msin_Mcon"); } } }
        private int? _m_F_Msin_Mcon;
        [DataMember]
        public int? M_F_Msin_Mrec { get { return _m_F_Msin_Mrec; } set { if (_m_F_Msin_Mrec != value) { _m_F_Msin_Mrec = value; OnPropertyChanged("M_F_Msin_Mrec"); } } }
        private int? _m_F_Msin_Mrec;
        [DataMember]
        public int? M_F_Msin_Mfer { get { return _m_F_Msin_Mfer; } set { if (_m_F_Msin_Mfer != value) { _m_F_Msin_Mfer = value; OnPropertyChanged("M_F_Msin_Mfer"); } } }
        private int? _m_F_Msin_Mfer;
        [DataMember]
        public int? M_F_Totales { get { return _m_F_Totales; } set { if (_m_F_Totales != value) { _m_F_Totales = value; OnPropertyChanged("M_F_Totales"); } } }
        private int? _m_F_Totales;
        /// <summary>
        /// M_G switches to five columns per category (Tinto, Blanco, Total, Ssup and Rend) for DOP,
        /// IGP, VSinIG, SinIG and Totales. These are followed by Prod, Sup and Rend rows over
        /// Mostocon, Mostorec, Mostofer and Totales.
        /// </summary>
        [DataMember]
        public int? M_G_DOP_Tinto { get { return _m_G_DOP_Tinto; } set { if (_m_G_DOP_Tinto != value) { _m_G_DOP_Tinto = value; OnPropertyChanged("M_G_DOP_Tinto"); } } }
        private int? _m_G_DOP_Tinto;
        [DataMember]
        public int? M_G_DOP_Blanco { get { return _m_G_DOP_Blanco; } set { if (_m_G_DOP_Blanco != value) { _m_G_DOP_Blanco = value; OnPropertyChanged("M_G_DOP_Blanco"); } } }
        private int? _m_G_DOP_Blanco;
        /// <summary>
        /// M_G_DOP_Total ends in Total, while the Prod, Sup and Rend rows end in Totales. Each is
        /// its own stored field and must be named as declared.
        /// </summary>
        [DataMember]
        public int? M_G_DOP_Total { get { return _m_G_DOP_Total; } set { if (_m_G_DOP_Total != value) { _m_G_DOP_Total = value; OnPropertyChanged("M_G_DOP_Total"); } } }
        private int? _m_G_DOP_Total;
        /// <summary>
        /// Ssup is an int? like everything else here, so a fractional figure must be converted
        /// before assignment; (int)3.9m truncates to 3.
        /// </summary>
        [DataMember]
        public int? M_G_DOP_Ssup { get { return _m_G_DOP_Ssup; } set { if (_m_G_DOP_Ssup != value) { _m_G_DOP_Ssup = value; OnPropertyChanged("M_G_DOP_Ssup"); } } }
        private int? _m_G_DOP_Ssup;
        /// <summary>
        /// The setter does not divide one column by another; it only compares and stores. An int?
        /// cannot hold a fraction, so a value such as 7.5 must be rounded or scaled by the caller
        /// before it is assigned.
        /// </summary>
        [DataMember]
        public int? M_G_DOP_Rend { get { return _m_G_DOP_Rend; } set { if (_m_G_DOP_Rend != value) { _m_G_DOP_Rend = value; OnPropertyChanged("M_G_DOP_Rend"); } } }
        private int? _m_G_DOP_Rend;
        /// <summary>
        /// The IGP, VSinIG and SinIG rows of M_G repeat DOP's five columns. The same category names
        /// appear in V_H and V_I, but those are separate fields.
        /// </summary>
        [DataMember]
        public int? M_G_IGP_Tinto { get { return _m_G_IGP_Tinto; } set { if (_m_G_IGP_Tinto != value) { _m_G_IGP_Tinto = value; OnPropertyChanged("M_G_IGP_Tinto"); } } }
        private int? _m_G_IGP_Tinto;
        [DataMember]
        public int? M_G_IGP_Blanco { get { return _m_G_IGP_Blanco; } set { if (_m_G_IGP_Blanco != value) { _m_G_IGP_Blanco = value; OnPropertyChanged("M_G_IGP_Blanco"); } } }
        private int? _m_G_IGP_Blanco;
        [DataMember]
        public int? M_G_IGP_Total { get { return _m_G_IGP_Total; } set { if (_m_G_IGP_Total != value) { _m_G_IGP_Total = value; OnPropertyChanged("M_G_IGP_Total"); } } }
        private int? _m_G_IGP_Total;
        [DataMember]
        public int? M_G_IGP_Ssup { get { return _m_G_IGP_Ssup; } set { if (_m_G_IGP_Ssup != value) { _m_G_IGP_Ssup = value; OnPropertyChanged("M_G_IGP_Ssup"); } } }
        private int? _m_G_IGP_Ssup;
        [DataMember]
        public int? M_G_IGP_Rend { get { return _m_G_IGP_Rend; } set { if (_m_G_IGP_Rend != value) { _m_G_IGP_Rend = value; OnPropertyChanged("M_G_IGP_Rend"); } } }
        private int? _m_G_IGP_Rend;
        [DataMember]
        public int? M_G_VSinIG_Tinto { get { return _m_G_VSinIG_Tinto; } set { if (_m_G_VSinIG_Tinto != value) { _m_G_VSinIG_Tinto = value; OnPropertyChanged("M_G_VSinIG_Tinto"); } } }
        private int? _m_G_VSinIG_Tinto;
        [DataMember]
        public int? M_G_VSinIG_Blanco { get { return _m_G_VSinIG_Blanco; } set { if (_m_G_VSinIG_Blanco != value) { _m_G_VSinIG_Blanco = value; OnPropertyChanged("M_G_VSinIG_Blanco"); } } }
        private int? _m_G_VSinIG_Blanco;
        [DataMember]
        public int? M_G_VSinIG_Total { get { return _m_G_VSinIG_Total; } set { if (_m_G_VSinIG_Total != value) { _m_G_VSinIG_Total = value; OnPropertyChanged("M_G_VSinIG_Total"); } } }
        private int? _m_G_VSinIG_Total;
        [DataMember]
        public int? M_G_VSinIG_Ssup { get { return _m_G_VSinIG_Ssup; } set { if (_m_G_VSinIG_Ssup != value) { _m_G_VSinIG_Ssup = value; OnPropertyChanged("M_G_VSinIG_Ssup"); } } }
        private int? _m_G_VSinIG_Ssup;
        [DataMember]
        public int? M_G_VSinIG_Rend { get { return _m_G_VSinIG_Rend; } set { if (_m_G_VSinIG_Rend != value) { _m_G_VSinIG_Rend = value; OnPropertyChanged("M_G_VSinIG_Rend"); } } }
        private int? _m_G_VSinIG_Rend;
        /// <summary>
        /// In ordinal order the M_G members serialize as DOP, IGP, Prod, Rend, SinIG, Sup, Totales,
        /// then VSinIG. The Prod, Rend and Sup rows therefore fall between the categories rather
        /// than after them.
        /// </summary>
        [DataMember]
        public int? M_G_SinIG_Tinto { get { return _m_G_SinIG_Tinto; } set { if (_m_G_SinIG_Tinto != value) { _m_G_SinIG_Tinto = value; OnPropertyChanged("M_G_SinIG_Tinto"); } } }
        private int? _m_G_SinIG_Tinto;
        [DataMember]
        public int? M_G_SinIG_Blanco { get { return _m_G_SinIG_Blanco; } set { if (_m_G_SinIG_Blanco != value) { _m_G_SinIG_Blanco = value; OnPropertyChanged("M_G_SinIG_Blanco"); } } }
        private int? _m_G_SinIG_Blanco;
        [DataMember]
        public int? M_G_SinIG_Total { get { return _m_G_SinIG_Total; } set { if (_m_G_SinIG_Total != value) { _m_G_SinIG_Total = value; OnPropertyChanged("M_G_SinIG_Total"); } } }
        private int? _m_G_SinIG_Total;
        [DataMember]
        public int? M_G_SinIG_Ssup { get { return _m_G_SinIG_Ssup; } set { if (_m_G_SinIG_Ssup != value) { _m_G_SinIG_Ssup = value; OnPropertyChanged("M_G_SinIG_Ssup"); } } }
        private int? _m_G_SinIG_Ssup;
        [DataMember]
        public int? M_G_SinIG_Rend { get { return _m_G_SinIG_Rend; } set { if (_m_G_SinIG_Rend != value) { _m_G_SinIG_Rend = value; OnPropertyChanged("M_G_SinIG_Rend"); } } }
        private int? _m_G_SinIG_Rend;
        /// <summary>
        /// The M_G_Totales row gathers the same five columns across categories. This class does not
        /// keep any of them equal to the category rows.
        /// </summary>
        [DataMember]
        public int? M_G_Totales_Tinto { get { return _m_G_Totales_Tinto; } set { if (_m_G_Totales_Tinto != value) { _m_G_Totales_Tinto = value; OnPropertyChanged("M_G_Totales_Tinto"); } } }
        private int? _m_G_Totales_Tinto;
        [DataMember]
        public int? M_G_Totales_Blanco { get { return _m_G_Totales_Blanco; } set { if (_m_G_Totales_Blanco != value) { _m_G_Totales_Blanco = value; OnPropertyChanged("M_G_Totales_Blanco"); } } }
        private int? _m_G_Totales_Blanco;
        [DataMember]
        public int? M_G_Totales_Total { get { return _m_G_Totales_Total; } set { if (_m_G_Totales_Total != value) { _m_G_Totales_Total = value; OnPropertyChanged("M_G_Totales_Total"); } } }
        private int? _m_G_Totales_Total;
        [DataMember]
        public int? M_G_Totales_Ssup { get { return _m_G_Totales_Ssup; } set { if (_m_G_Totales_Ssup != value) { _m_G_Totales_Ssup = value; OnPropertyChanged("M_G_Totales_Ssup"); } } }
        private int? _m_G_Totales_Ssup;
        /// <summary>
        /// M_G_Totales_Rend is a stored total like the rest. Whether it should be a sum or
        /// something else is not decided here, since the setter only compares and stores.
        /// </summary>
        [DataMember]
        public int? M_G_Totales_Rend { get { return _m_G_Totales_Rend; } set { if (_m_G_Totales_Rend != value) { _m_G_Totales_Rend = value; OnPropertyChanged("M_G_Totales_Rend"); } } }
        private int? _m_G_Totales_Rend;
        /// <summary>
        /// The Prod row holds Mostocon, Mostorec, Mostofer and Totales with no Tinto or Blanco
        /// split. The Sup and Rend rows repeat those four names.
        /// </summary>
        [DataMember]
        public int? M_G_Prod_Mostocon { get { return _m_G_Prod_Mostocon; } set { if (_m_G_Prod_Mostocon != value) { _m_G_Prod_Mostocon = value; OnPropertyChanged("M_G_Prod_Mostocon"); } } }
        private int? _m_G_Prod_Mostocon;
        [DataMember]
        public int? M_G_Prod_Mostorec { get { return _m_G_Prod_Mostorec; } set { if (_m_G_Prod_Mostorec != value) { _m_G_Prod_Mostorec = value; OnPropertyChanged("M_G_Prod_Mostorec"); } } }
        private int? _m_G_Prod_Mostorec;
        [DataMember]
        public int? M_G_Prod_Mostofer { get { return _m_G_Prod_Mostofer; } set { if (_m_G_Prod_Mostofer != value) { _m_G_Prod_Mostofer = value; OnPropertyChanged("M_G_Prod_Mostofer"); } } }
        private int? _m_G_Prod_Mostofer;
        [DataMember]
        public int? M_G_Prod_Totales { get { return _m_G_Prod_Totales; } set { if (_m_G_Prod_Totales != value) { _m_G_Prod_Totales = value; OnPropertyChanged("M_G_Prod_Totales"); } } }
        private int? _m_G_Prod_Totales;
        /// <summary>
        /// Within each of the Prod, Sup and Rend rows, ordinal order writes Mostocon, Mostofer,
        /// Mostorec, then Totales, since 'c' &lt; 'f' &lt; 'r'.
        /// </summary>
        [DataMember]
        public int? M_G_Sup_Mostocon { get { return _m_G_Sup_Mostocon; } set { if (_m_G_Sup_Mostocon != value) { _m_G_Sup_Mostocon = value; OnPropertyChanged("M_G_Sup_Mostocon"); } } }
        private int? _m_G_Sup_Mostocon;
        [DataMember]
        public int? M_G_Sup_Mostorec { get { return _m_G_Sup_Mostorec; } set { if (_m_G_Sup_Mostorec != value) { _m_G_Sup_Mostorec = value; OnPropertyChanged("M_G_Sup_Mostorec"); } } }
        private int? _m_G_Sup_Mostorec;
        [DataMember]
        public int? M_G_Sup_Mostofer { get { return _m_G_Sup_Mostofer; } set { if (_m_G_Sup_Mostofer != value) { _m_G_Sup_Mostofer = value; OnPropertyChanged("M_G_Sup_Mostofer"); } } }
        private int? _m_G_Sup_Mostofer;
        [DataMember]
        public int? M_G_Sup_Totales { get { return _m_G_Sup_Totales; } set { if (_m_G_Sup_Totales != value) { _m_G_Sup_Totales = value; OnPropertyChanged("M_G_Sup_Totales"); } } }
        private int? _m_G_Sup_Totales;
        /// <summary>
        /// The Rend row takes whole numbers only. 4.6 passed through Convert.ToInt32 becomes 5,
        /// while a cast truncates it to 4.
        /// </summary>
        [DataMember]
        public int? M_G_Rend_Mostocon { get { return _m_G_Rend_Mostocon; } set { if (_m_G_Rend_Mostocon != value) { _m_G_Rend_Mostocon = value; OnPropertyChanged("M_G_Rend_Mostocon"); } } }
        private int? _m_G_Rend_Mostocon;
        [DataMember]
        public int? M_G_Rend_Mostorec { get { return _m_G_Rend_Mostorec; } set { if (_m_G_Rend_Mostorec != value) { _m_G_Rend_Mostorec = value; OnPropertyChanged("M_G_Rend_Mostorec"); } } }
        private int? _m_G_Rend_Mostorec;
        [DataMember]
        public int? M_G_Rend_Mostofer { get { return _m_G_Rend_Mostofer; } set { if (_m_G_Rend_Mostofer != value) { _m_G_Rend_Mostofer = value; OnPropertyChanged("M_G_Rend_Mostofer"); } } }
        private int? _m_G_Rend_Mostofer;
        [DataMember]
        public int? M_G_Rend_Totales { get { return _m_G_Rend_Totales; } set { if (_m_G_Rend_Totales != value) { _m_G_Rend_Totales = value; OnPropertyChanged("M_G_Rend_Totales"); } } }
        private int? _m_G_Rend_Totales;
        /// <summary>
        /// M_H holds Mostosin_Tinto, Mostosin_Blanco, Mostocon, Mostorec, Mostofer and Totales as
        /// six independent fields, the last figures in the class.
        /// </summary>
        [DataMember]
        public int? M_H_Mostosin_Tinto { get { return _m_H_Mostosin_Tinto; } set { if (_m_H_Mostosin_Tinto != value) { _m_H_Mostosin_Tinto = value; OnPropertyChanged("M_H_Mostosin_Tinto"); } } }
        private int? _m_H_Mostosin_Tinto;
        [DataMember]
        public int? M_H_Mostosin_Blanco { get { return _m_H_Mostosin_Blanco; } set { if (_m_H_Mostosin_Blanco != value) { _m_H_Mostosin_Blanco = value; OnPropertyChanged("M_H_Mostosin_Blanco"); } } }
        private int? _m_H_Mostosin_Blanco;
        [DataMember]
        public int? M_H_Mostocon { get { return _m_H_Mostocon; } set { if (_m_H_Mostocon != value) { _m_H_Mostocon = value; OnPropertyChanged("M_H_Mostocon"); } } }
        private int? _m_H_Mostocon;
        [DataMember]
        public int? M_H_Mostorec { get { return _m_H_Mostorec; } set { if (_m_H_Mostorec != value) { _m_H_Mostorec = value; OnPropertyChanged("M_H_Mostorec"); } } }
        private int? _m_H_Mostorec;
        [DataMember]
        public int? M_H_Mostofer { get { return _m_H_Mostofer; } set { if (_m_H_Mostofer != value) { _m_H_Mostofer = value; OnPropertyChanged("M_H_Mostofer"); } } }
        private int? _m_H_Mostofer;
        /// <summary>
        /// M_H_Totales is not recomputed when any of the five M_H columns changes. Two nulls
        /// compare equal, so assigning null to an unset M_H_Totales does nothing.
        /// </summary>
        [DataMember]
        public int? M_H_Totales { get { return _m_H_Totales; } set { if (_m_H_Totales != value) { _m_H_Totales = value; OnPropertyChanged("M_H_Totales"); } } }
        private int? _m_H_Totales;
        /// <summary>
        /// DateTime? equality compares ticks only. Assigning the same moment with a different Kind,
        /// say Utc instead of Local, counts as no change, so neither the field nor its Kind is
        /// updated.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_presentacion { get { return _fecha_presentacion; } set { if (_fecha_presentacion != value) { _fecha_presentacion = value; OnPropertyChanged("Fecha_presentacion"); } } }
        private DateTime? _fecha_presentacion;
        /// <summary>
        /// Fecha has no link to Mes or Fk_campaña. The setter stores any date, or null, without
        /// checking it against those fields.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        /// <summary>
        /// This field carries no attribute, so the serializer reaches it only through the
        /// [DataMember] property Fecha.
        /// </summary>
        private DateTime? _fecha;
        #endregion
    }
}
