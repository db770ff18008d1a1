/*
 * Seeds the database with a fixed catalogue of analysis parameters that the application marks as
 * locked. GeneraParametrosFijos works through a hard-coded list of codes in the 1000 range. For
 * each code not yet in Parametros_analisis, it asks NewParametroAnalisis for a new entity, adds it
 * to the context and saves it at once. Each step checks for its code first, so the method can be
 * run repeatedly and only fills in missing codes. Four of the inserts also repoint existing
 * Alb_liq_lin_param rows from an older parameter number to the new code, and that happens only on
 * the run that creates the matching parameter.
 */
using BelteFen;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Holds the factory and the seeding routine for the fixed parameters. Both methods are static,
    /// so no instance is needed to seed the database.
    /// </summary>
    public class Enumeraciones
    {

        /// <summary>
        /// Instance field, so the static methods in this class never read or fill it; each
        /// Enumeraciones object gets its own empty collection.
        /// </summary>
        public ObservableCollection<Parametros_analisis> ColParametrosAnalisisFijos = new ObservableCollection<Parametros_analisis>();

        /// <summary>
        /// Builds one locked Parametros_analisis with one Param_analisis_seccion child per entry of
        /// tiposSecciones, without adding it to any context or saving it. For example, (1000,
        /// "Rendimiento", Numerico, {"AL","FS"}) yields a parameter with two section rows, one "AL"
        /// and one "FS", both linked by Codigo_parametro 1000. An empty array gives a parameter
        /// with no sections. A null array throws at the Length check.
        /// </summary>
        public
            
        static Parametros_analisis NewParametroAnalisis(int codigo, string descripcion, TipoValorEnum tipoValor, string[] tiposSecciones)
        {
            // A fresh entity is created on every call, so two calls with the same code return two
            // distinct objects; guarding against duplicates is left to the caller.
            Parametros_analisis oPA = new Parametros_analisis();

            oPA.Codigo = codigo;
            oPA.Descripcion = descripcion;
            // The enum is stored as its underlying number narrowed to a byte, so the column holds
            // the numeric value of Numerico, Texto or Moneda rather than its name.
            oPA.Tipo_valor = (byte)tipoValor;
            // Every fixed parameter gets this same note, which tells users why they cannot change
            // it.
            oPA.Observaciones = "Parametro fijo de la aplicación. No se puede editar";
            // Bloqueado set to true is the flag that marks the row as a fixed, built-in parameter,
            // as opposed to one created by users.
            oPA.Bloqueado = true;

            // One section row is created per array entry, in array order. Duplicate entries are
            // not filtered, so {"FS","FS"} would give two identical section rows.
            for (int i = 0; i < tiposSecciones.Length; i++)
            {

                // Each section row copies the parent code into Codigo_parametro, so the link holds
                // by value even before the parent is saved.
                Param_analisis_seccion oPAS = new Param_analisis_seccion();

                oPAS.Codigo_parametro = codigo;
                // ToString on a string element returns the same text; a null element would throw
                // here.
                oPAS.Tipo_seccion = tiposSecciones[i].ToString();
                // All seeded sections share the same visibility: hidden at the weighing stage,
                // shown for harvests, and never mandatory.
                oPAS.Ver_en_bascula = false;
                oPAS.Ver_en_cosechas = true;
                oPAS.Obligatorio = false;

                // Adding to the navigation collection attaches the child to the parent, so adding
                // the parent to the context later also inserts these section rows.
                oPA.Param_analisis_seccion.Add(oPAS);
            }


            // The entity is returned detached; the caller decides whether to persist it.
            return oPA;
        }

        /// <summary>
        /// Inserts every missing fixed parameter into db, saving after each one. Each block runs an
        /// Any query for its code and skips the block if the code already exists, so a second run
        /// changes nothing. Because each insert is saved on its own, a failure partway through
        /// leaves the earlier parameters stored, and a rerun picks up from the first missing code.
        /// </summary>
        public static void GeneraParametrosFijos(Entities db)
        {
            Parametros_analisis oPA = new Parametros_analisis();

            // The existence test runs as a database query per code, so it sees rows saved by
            // earlier blocks of this same call.
            if (db.Parametros_analisis.Any(e => e.Codigo == 1000) == false)
            {
                // This is the only parameter given two sections, "AL" and "FS"; all the others get
                // exactly one.
                oPA = NewParametroAnalisis(1000, "Rendimiento", TipoValorEnum.Numerico, new string[] { "AL", "FS" });
                // AddObject queues the parameter and, through the attached children, its section
                // rows for insertion into the context.
                db.Parametros_analisis.AddObject(oPA);
                // Saving inside the block commits this parameter before the next code is checked.
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1001) == false)
            {
                oPA = NewParametroAnalisis(1001, "Humedad", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }



            if (db.Parametros_analisis.Any(e => e.Codigo == 1002) == false)
            {
                oPA = NewParametroAnalisis(1002, "Podrido", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }



            if (db.Parametros_analisis.Any(e => e.Codigo == 1003) == false)
            {
                oPA = NewParametroAnalisis(1003, "Glucónico", TipoValorEnum.Numerico, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1004) == false)
            {
                oPA = NewParametroAnalisis(1004, "Acidez", TipoValorEnum.Numerico, new string[] { "AL" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1005) == false)
            {
                // Unlike most parameters here, this one is stored with the Texto value type, not
                // Numerico.
                oPA = NewParametroAnalisis(1005, "Densidad", TipoValorEnum.Texto, new string[] { "AL" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1006) == false)
            {
                oPA = NewParametroAnalisis(1006, "Grado", TipoValorEnum.Numerico, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1007) == false)
            {
                oPA = NewParametroAnalisis(1007, "Acidez volatil", TipoValorEnum.Numerico, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1008) == false)
            {
                oPA = NewParametroAnalisis(1008, "Acidez total sulfúrica", TipoValorEnum.Numerico, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1009) == false)
            {
                oPA = NewParametroAnalisis(1009, "Cáscara", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1010) == false)
            {
                oPA = NewParametroAnalisis(1010, "Materia grasa", TipoValorEnum.Numerico, new string[] { "AL" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1011) == false)
            {
                oPA = NewParametroAnalisis(1011, "Mal peladas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1012) == false)
            {
                oPA = NewParametroAnalisis(1012, "Fallado", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1013) == false)
            {
                oPA = NewParametroAnalisis(1013, "Mezcla", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            // The blocks are not in code order here (1015 and 1016 come before 1014, and 1025
            // before 1024). Since each block checks only its own code, the set of rows in the end
            // is the same; only the insertion order differs.
            if (db.Parametros_analisis.Any(e => e.Codigo == 1015) == false)
            {
                oPA = NewParametroAnalisis(1015, "Tamaño grande", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1016) == false)
            {
                oPA = NewParametroAnalisis(1016, "Tamaño pequeño", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            // Created after 1015 and 1016 even though its code is lower; see the note on ordering
            // above.
            if (db.Parametros_analisis.Any(e => e.Codigo == 1014) == false)
            {
                oPA = NewParametroAnalisis(1014, "Capas color", TipoValorEnum.Texto, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1017) == false)
            {
                // One of the few parameters here stored with the Moneda value type.
                oPA = NewParametroAnalisis(1017, "Sucio", TipoValorEnum.Moneda, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1018) == false)
            {
                oPA = NewParametroAnalisis(1018, "Control Visual Calidad", TipoValorEnum.Texto, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1019) == false)
            {
                oPA = NewParametroAnalisis(1019, "Materias extrañas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1020) == false)
            {
                oPA = NewParametroAnalisis(1020, "Rendimiento industrial", TipoValorEnum.Numerico, new string[] { "AL" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1021) == false)
            {
                oPA = NewParametroAnalisis(1021, "Estimación Rendimiento industrial", TipoValorEnum.Numerico, new string[] { "AL" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1022) == false)
            {
                oPA = NewParametroAnalisis(1022, "Aceite sobre seco", TipoValorEnum.Numerico, new string[] { "AL" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1023) == false)
            {
                oPA = NewParametroAnalisis(1023, "Cascall", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            // Inserted before 1024 for the same per-code reason; the final set of rows does not
            // depend on the order of these blocks.
            if (db.Parametros_analisis.Any(e => e.Codigo == 1025) == false)
            {
                oPA = NewParametroAnalisis(1025, "Piedras", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1024) == false)
            {
                oPA = NewParametroAnalisis(1024, "Cascallot", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1026) == false)
            {
                oPA = NewParametroAnalisis(1026, "Otros", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1027) == false)
            {
                oPA = NewParametroAnalisis(1027, "Apolilladas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1028) == false)
            {
                oPA = NewParametroAnalisis(1028, "Engomadas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1029) == false)
            {
                oPA = NewParametroAnalisis(1029, "Rancias", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1030) == false)
            {
                oPA = NewParametroAnalisis(1030, "Florecidas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1031) == false)
            {
                oPA = NewParametroAnalisis(1031, "Gemelas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1033) == false)
            {
                oPA = NewParametroAnalisis(1033, "Rascadas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1034) == false)
            {
                oPA = NewParametroAnalisis(1034, "Viejas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1035) == false)
            {
                oPA = NewParametroAnalisis(1035, "Peladas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1036) == false)
            {
                oPA = NewParametroAnalisis(1036, "Migradas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1037) == false)
            {
                oPA = NewParametroAnalisis(1037, "Aflatoxinas", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1038) == false)
            {
                oPA = NewParametroAnalisis(1038, "Trozo", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1039) == false)
            {
                oPA = NewParametroAnalisis(1039, "Tamaño bajo 9", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1040) == false)
            {
                oPA = NewParametroAnalisis(1040, "Tamaño 9/10", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1041) == false)
            {
                oPA = NewParametroAnalisis(1041, "Tamaño 10/11", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1042) == false)
            {
                oPA = NewParametroAnalisis(1042, "Tamaño 11/12", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1043) == false)
            {
                oPA = NewParametroAnalisis(1043, "Tamaño 12/13", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1044) == false)
            {
                oPA = NewParametroAnalisis(1044, "Tamaño 13/14", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1045) == false)
            {
                oPA = NewParametroAnalisis(1045, "Tamaño_14/15", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1046) == false)
            {
                oPA = NewParametroAnalisis(1046, "Tamaño 15/16", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1047) == false)
            {
                oPA = NewParametroAnalisis(1047, "Tamaño 16/17", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1048) == false)
            {
                oPA = NewParametroAnalisis(1048, "Tamaño 17/18", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1049) == false)
            {
                oPA = NewParametroAnalisis(1049, "Tamaño sobre 18", TipoValorEnum.Numerico, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }

            // The remaining laboratory and storage parameters are the ones whose creation also
            // moves existing line data onto the new code.
            if (db.Parametros_analisis.Any(e => e.Codigo == 1053) == false)
            {
                oPA = NewParametroAnalisis(1053, "Grado laboratorio", TipoValorEnum.Numerico, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();

                // Runs raw SQL against the store and bypasses the context. It repoints every
                // Alb_liq_lin_param row that still carries 5003 to the newly created 1053. It
                // comes after SaveChanges so that parameter 1053 already exists in the database
                // when rows start referring to it. Since it sits inside the insert branch, it runs
                // only on the call that creates 1053; once 1053 exists, later calls skip both the
                // insert and this update.
                db.ExecuteStoreCommand("update Alb_liq_lin_param set Parametro = 1053 wHERE parametro = 5003");

            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1054) == false)
            {
                // Stored as Texto, so values recorded under this parameter are treated as text
                // rather than as numbers.
                oPA = NewParametroAnalisis(1054, "ATS laboratorio", TipoValorEnum.Texto, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();

                // Same pattern as for 1053: rows recorded under 5006 are moved to 1054, and only
                // on the run that first inserts 1054.
                db.ExecuteStoreCommand("update Alb_liq_lin_param set Parametro = 1054 wHERE parametro = 5006");


            }

            if (db.Parametros_analisis.Any(e => e.Codigo == 1055) == false)
            {
                oPA = NewParametroAnalisis(1055, "Glucónico laboratorio", TipoValorEnum.Texto, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();

                // Rows recorded under 5008 are moved to 1055, once, right after the new parameter
                // is saved.
                db.ExecuteStoreCommand("update Alb_liq_lin_param set Parametro = 1055 wHERE parametro = 5008");

            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1056) == false)
            {
                // Stored with the Moneda value type, and it gets a single "BO" section.
                oPA = NewParametroAnalisis(1056, "Gastos almacenaje", TipoValorEnum.Moneda, new string[] { "BO" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();

                // Rows recorded under 5100 are moved to 1056. This is the last of the four remaps,
                // and like the others it runs only on the call that creates 1056.
                db.ExecuteStoreCommand("update Alb_liq_lin_param set Parametro = 1056 wHERE parametro = 5100");


            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1057) == false)
            {
                // A plain insert with no remap, so any existing line data is left unchanged when
                // this parameter is created.
                oPA = NewParametroAnalisis(1057, "Bonificacion transporte", TipoValorEnum.Moneda, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }


            if (db.Parametros_analisis.Any(e => e.Codigo == 1058) == false)
            {
                // The last fixed code; after this block, every parameter listed in this method is
                // present whether it was inserted now or on an earlier run.
                oPA = NewParametroAnalisis(1058, "Dias diferencia depósito", TipoValorEnum.Texto, new string[] { "FS" });
                db.Parametros_analisis.AddObject(oPA);
                db.SaveChanges();
            }
        }

       
    }
}
