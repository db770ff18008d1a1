/*
 * Builds repeatable sample master data for the controller's special operations, and wraps each
 * sub-operation so that a failure is reported instead of thrown. Article names come from fixed
 * pools chosen by a section code and a numeric type. Person names, company names, NIF-style and
 * CIF-style codes and phone numbers are computed from an integer index with fixed multipliers and
 * modulo lookups, so the same index always gives the same values and no random source is used. The
 * static generators share no state. EjecutarSuboperacionAsync runs one step, records OK or the
 * error text in the shared ApiResp and returns a success flag.
 */
using BelteFen;
using AgrocoopNetCoreFunciones;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController
    {
        /// <summary>
        /// Returns the candidate article names for a section code and type number. Every path
        /// returns a new array with at least one element, so a caller can pick an entry with index
        /// % length without an empty check. Section codes are compared ordinally and
        /// case-sensitively. A null or unknown section matches none of the if blocks and drops to
        /// the generic switch at the end.
        /// </summary>
        private static string[] ObtenerPoolArticulos(string seccion, short tipo)
        {
            // Each section block tests the type numbers it stocks and, for any other type, ends
            // with its own one-item fallback. That fallback always wins over the generic switch
            // below; for example "BO" with type 18 returns {"Producto Bodega"}, not {"Artículo"}.
            if (seccion == "BO")
            {
                if (tipo == 1) return new[] { "Botella Bordelesa 750ml", "Botella Burgalesa Verde 750ml", "Botella Rhin 750ml", "Bag-in-box 3L", "Bag-in-box 5L", "Botella Bordelesa 375ml", "Botella Magnum 1,5L", "Botella Cava 750ml" };
                if (tipo == 2) return new[] { "Tapón Corcho Natural 44x24", "Tapón Sintético Nomacorc", "Tapón Microaglomerado 44x24", "Tapón 1+1 44x24", "Tapón Corona Cava", "Tapón Aglomerado", "Tapón Rosca Stelvin" };
                if (tipo == 3) return new[] { "Cápsula PVC Negra", "Cápsula Retráctil Burdeos", "Cápsula Estaño Dorada", "Cápsula Complejo Tinto", "Cápsula PVC Blanca", "Cápsula Retráctil Verde" };
                if (tipo == 4) return new[] { "Etiqueta Crianza Finca del Valle", "Etiqueta Reserva Terra Alta", "Etiqueta Joven Macabeo", "Etiqueta Rosado Garnacha", "Etiqueta Gran Reserva", "Etiqueta Cava Brut Nature" };
                if (tipo == 5) return new[] { "Contraetiqueta DO Terra Alta", "Contraetiqueta Ecológico", "Contraetiqueta DO Priorat", "Contraetiqueta DO Penedès", "Contraetiqueta Vino de la Tierra" };
                if (tipo == 6) return new[] { "Malla Protección Botella", "Malla Retráctil Palet", "Malla Tubular Botella" };
                if (tipo == 7) return new[] { "Separador Cartón 6 Alvéolos", "Separador Cartón 12 Alvéolos", "Separador Plástico 6u" };
                if (tipo == 8) return new[] { "Caja Cartón 6u Crianza", "Caja Madera 3u Reserva", "Caja Cartón 12u Joven", "Caja Cartón 6u Blanco", "Caja Regalo 2u", "Caja Bag-in-box" };
                if (tipo == 9) return new[] { "Palet Europeo 1200x800", "Palet Americano 1200x1000", "Medio Palet 600x800" };
                if (tipo == 10) return new[] { "Tinto Crianza Finca del Valle 2022", "Blanco Macabeo Joven 2024", "Rosado Garnacha 2024", "Cava Brut Nature Reserva", "Tinto Reserva Terra Alta 2020", "Blanco Chardonnay Barrica 2023", "Tinto Garnacha Viñas Viejas 2021", "Vermut Artesano Rojo", "Mistela Blanca", "Tinto Syrah Roble 2023", "Cava Brut Rosado", "Vinagre de Vino Tinto Crianza", "Blanco Garnacha Blanca 2024", "Tinto Gran Reserva 2018", "Espumoso Moscatel" };
                if (tipo == 11) return new[] { "Levadura Enológica Saccharomyces", "Sulfuroso Líquido SO2", "Ácido Tartárico", "Bentonita Sódica", "Goma Arábiga", "Enzima Pectolítica", "Tanino Enológico", "Ácido Cítrico", "Metabisulfito Potásico" };
                if (tipo == 12) return new[] { "Uva Parellada", "Uva Tempranillo", "Uva Garnacha Tinta", "Uva Macabeo", "Uva Syrah", "Uva Cabernet Sauvignon", "Uva Chardonnay", "Uva Garnacha Blanca", "Uva Merlot", "Uva Cariñena", "Uva Moscatel", "Uva Xarel·lo", "Uva Sauvignon Blanc", "Uva Monastrell", "Uva Sumoll" };
                if (tipo == 13) return new[] { "Coste Embotellado", "Coste Etiquetado", "Coste Transporte", "Coste Crianza Barrica", "Coste Enología", "Coste Filtrado" };
                if (tipo == 14) return new[] { "Collarín Dorado Crianza", "Collarín Plata Reserva", "Collarín Blanco Joven", "Collarín Gran Reserva Negro", "Collarín Rosado" };
                if (tipo == 15) return new[] { "Precinto Consejo Regulador", "Precinto VCPRD", "Precinto DO Calificada", "Precinto Vino de Pago" };
                if (tipo == 16) return new[] { "Sello DO Terra Alta", "Sello DO Priorat", "Sello DO Penedès", "Sello DO Montsant", "Sello DO Costers del Segre", "Sello DO Empordà" };
                if (tipo == 17) return new[] { "Vino Tinto Base", "Mosto Concentrado", "Vino Blanco Sin Filtrar", "Vino Base Cava", "Vino Tinto Sangría Base", "Mosto Tinto Sin Desfangar", "Vino Rosado Prensa" };
                // Only reached when tipo is not 1–17, because this section has a list for every
                // type from 1 to 17.
                return new[] { "Producto Bodega" };
            }

            // This block has no lists for types 11, 14, 15 or 16, so "AL" with type 11 returns
            // {"Producto Almazara"} rather than the generic {"Producto Auxiliar Proceso"}.
            if (seccion == "AL")
            {
                if (tipo == 1) return new[] { "Garrafa PET 5L", "Botella Marasca 500ml", "Botella Marasca 250ml", "Lata Hojalata 5L", "Lata 1L", "Bag-in-box 3L Aceite", "Garrafa PET 2L", "Botella Marasca 750ml" };
                if (tipo == 2) return new[] { "Tapón Irrellenable Aceite", "Tapón Dosificador", "Tapón Rosca Aluminio 31,5mm", "Tapón Antigoteo", "Tapón Precinto" };
                if (tipo == 3) return new[] { "Cápsula Retráctil Aceite Verde", "Cápsula PVC Aceite Dorada", "Cápsula Retráctil Aceite Negra" };
                if (tipo == 4) return new[] { "Etiqueta AOVE Arbequina Premium", "Etiqueta Virgen Extra DOP Siurana", "Etiqueta Aceite Ecológico", "Etiqueta Coupage Selección", "Etiqueta AOVE Picual" };
                if (tipo == 5) return new[] { "Contraetiqueta DOP Siurana", "Contraetiqueta Ecológico UE", "Contraetiqueta DOP Les Garrigues", "Contraetiqueta DOP Baix Ebre-Montsià" };
                if (tipo == 6) return new[] { "Malla Protección Botella Aceite", "Malla Espuma Lata" };
                if (tipo == 7) return new[] { "Separador Cartón Botellas Aceite", "Separador Alvéolos 6u Marasca" };
                if (tipo == 8) return new[] { "Caja Cartón 12x500ml Aceite", "Caja Cartón 6x750ml Aceite", "Caja Cartón 4x5L", "Caja Regalo 3u Aceite", "Caja Cartón 12x250ml" };
                // The same pallet names appear in several sections, so names drawn from different
                // sections are not guaranteed to be distinct.
                if (tipo == 9) return new[] { "Palet Europeo 1200x800", "Palet Americano 1200x1000" };
                if (tipo == 10) return new[] { "AOVE Arbequina Premium", "Aceite Virgen Extra DOP Siurana", "Aceite Coupage Finca del Sol", "AOVE Ecológico", "AOVE Empeltre Selección", "AOVE Picual Cosecha Temprana", "Aceite Virgen Extra Farga", "AOVE Arbosana", "Aceite Virgen Extra Koroneiki", "AOVE Sin Filtrar Edición Limitada" };
                if (tipo == 12) return new[] { "Aceituna Arbequina", "Aceituna Empeltre", "Aceituna Farga", "Aceituna Picual", "Aceituna Hojiblanca", "Aceituna Manzanilla", "Aceituna Arbosana", "Aceituna Koroneiki", "Aceituna Royeta" };
                if (tipo == 13) return new[] { "Coste Molturación", "Coste Envasado Aceite", "Coste Almacenamiento", "Coste Transporte Aceite", "Coste Análisis Laboratorio" };
                if (tipo == 17) return new[] { "Aceite Virgen Sin Filtrar", "Orujo Húmedo", "Aceite Lampante", "Aceite Virgen Coupage Base", "Alpeorujo" };
                return new[] { "Producto Almazara" };
            }

            // Types 3, 6, 7, 11, 14, 15 and 16 are not listed here and fall through to the
            // section's single fallback name.
            if (seccion == "FS")
            {
                if (tipo == 1) return new[] { "Saco Yute 50kg", "Bolsa Vacío 1kg", "Saco Rafia 25kg", "Big-bag 1000kg", "Bolsa Vacío 500g", "Bolsa Doypack 200g", "Saco Papel 10kg" };
                if (tipo == 2) return new[] { "Cierre Zip Bolsa", "Tapón Dosificador Bolsa" };
                if (tipo == 4) return new[] { "Etiqueta Almendra Marcona Repelada", "Etiqueta Avellana Tostada", "Etiqueta Frutos Secos Mix", "Etiqueta Pistacho Tostado" };
                if (tipo == 5) return new[] { "Contraetiqueta Ecológico Frutos Secos", "Contraetiqueta DOP Reus" };
                if (tipo == 8) return new[] { "Caja Cartón 10kg Almendra", "Caja Madera 5kg Selección", "Caja Cartón 25kg", "Caja Granel 20kg", "Caja Display 12x200g" };
                if (tipo == 9) return new[] { "Palet Europeo 1200x800", "Palet Americano 1200x1000", "Big-bag Palet" };
                if (tipo == 10) return new[] { "Almendra Marcona Repelada", "Avellana Negreta Tostada", "Almendra Largueta Frita Salada", "Pistacho Tostado", "Nuez Chandler Pelada", "Almendra Guara Cruda", "Almendra Marcona Frita", "Mix Frutos Secos Premium", "Avellana Pautet Tostada", "Almendra Laminada" };
                if (tipo == 12) return new[] { "Almendra Marcona Cáscara", "Avellana Negreta Cáscara", "Almendra Largueta Cáscara", "Almendra Comuna Cáscara", "Nuez Chandler Cáscara", "Pistacho Kerman Cáscara", "Almendra Guara Cáscara", "Almendra Belona Cáscara", "Avellana Pautet Cáscara", "Almendra Soleta Cáscara" };
                if (tipo == 13) return new[] { "Coste Descascarado", "Coste Selección Electrónica", "Coste Repelado", "Coste Tostado", "Coste Calibrado" };
                if (tipo == 17) return new[] { "Almendra Marcona Grano", "Avellana Pelada", "Almendra Partida", "Pistacho Pelado Crudo", "Almendra Largueta Grano", "Nuez Cuartos" };
                return new[] { "Producto Fruta Seca" };
            }

            // This block and the later sections stock fewer types than the first section, so more
            // of their type numbers end in the one-item section fallback.
            if (seccion == "FD")
            {
                if (tipo == 1) return new[] { "Alvéolo Melocotón 8u", "Cesta Plástico 5kg", "Flow-pack 500g", "Barqueta 500g", "Malla Fruta 1kg", "Bolsa Microperforada 1kg" };
                if (tipo == 4) return new[] { "Etiqueta Melocotón Extra", "Etiqueta Nectarina Premium", "Etiqueta Cereza Picota", "Etiqueta Albaricoque DOP" };
                if (tipo == 5) return new[] { "Contraetiqueta DOP Calanda", "Contraetiqueta Ecológico Fruta" };
                if (tipo == 8) return new[] { "Caja Fruta 10kg Telescópica", "Caja Cartón Abierta 5kg", "Caja Plástico Reutilizable", "Caja Display 2kg", "Caja EPS Exportación" };
                if (tipo == 9) return new[] { "Palet Europeo 1200x800", "Medio Palet 600x800" };
                if (tipo == 10) return new[] { "Melocotón Embolsado Cat.I", "Nectarina Amarilla Cat.Extra", "Cereza Picota Premium", "Albaricoque Paviot Cat.I", "Paraguayo Cat.I", "Manzana Golden Cat.Extra", "Pera Conferencia Cat.I", "Ciruela Claudia Cat.I", "Higo Colar", "Granada Mollar Elche" };
                if (tipo == 12) return new[] { "Melocotón Campo", "Nectarina Campo", "Cereza Campo", "Albaricoque Campo", "Paraguayo Campo", "Manzana Campo", "Pera Campo", "Ciruela Campo", "Higo Campo", "Granada Campo" };
                if (tipo == 13) return new[] { "Coste Confección", "Coste Calibrado", "Coste Cámara Frigorífica", "Coste Transporte Refrigerado", "Coste Selección Manual" };
                if (tipo == 17) return new[] { "Melocotón Calibrado", "Nectarina Seleccionada", "Cereza Clasificada", "Albaricoque Pre-envasado", "Paraguayo Calibrado" };
                return new[] { "Producto Fruta Dulce" };
            }

            if (seccion == "HU")
            {
                if (tipo == 1) return new[] { "Malla 1kg Hortalizas", "Bolsa Plástico 5kg", "Barqueta 500g", "Cesta Cartón 1kg", "Film Extensible Hortalizas" };
                if (tipo == 4) return new[] { "Etiqueta Tomate Raf Extra", "Etiqueta Pimiento Rojo", "Etiqueta Ecológico Huerta" };
                if (tipo == 8) return new[] { "Caja Madera 10kg Huerta", "Caja Plástico 10kg", "Caja Cartón 6kg", "Caja Display 3kg" };
                if (tipo == 9) return new[] { "Palet Europeo 1200x800", "Medio Palet 600x800" };
                if (tipo == 10) return new[] { "Tomate Raf Extra", "Pimiento Rojo Cat.I", "Cebolla Figueres 10kg", "Lechuga Romana Manojo", "Alcachofa Blanca Cat.I", "Calabacín Verde Cat.I", "Berenjena Listada", "Judía Verde Plana Extra", "Patata Kennebec 5kg", "Espárrago Verde Manojo" };
                if (tipo == 12) return new[] { "Tomate Campo", "Pimiento Campo", "Cebolla Campo", "Lechuga Campo", "Alcachofa Campo", "Calabacín Campo", "Berenjena Campo", "Judía Verde Campo", "Patata Campo", "Zanahoria Campo" };
                if (tipo == 13) return new[] { "Coste Confección Huerta", "Coste Refrigeración", "Coste Lavado y Corte", "Coste Transporte" };
                if (tipo == 17) return new[] { "Tomate Seleccionado", "Pimiento Calibrado", "Cebolla Limpia", "Alcachofa Recortada", "Patata Cepillada" };
                return new[] { "Producto Huerta" };
            }

            if (seccion == "CE")
            {
                if (tipo == 1) return new[] { "Saco Rafia 50kg", "Big-bag 1000kg", "Saco Papel 25kg" };
                if (tipo == 8) return new[] { "Saco Paletizado 50kg", "Big-bag Ventilado" };
                if (tipo == 9) return new[] { "Palet Europeo 1200x800" };
                if (tipo == 10) return new[] { "Trigo Blando Limpio", "Cebada Maltera Premium", "Arroz Bomba Extra", "Avena Alimentaria", "Espelta Descascarillada", "Maíz Grano Limpio", "Arroz Integral", "Centeno Limpio" };
                if (tipo == 12) return new[] { "Trigo Blando Cosecha", "Cebada Cosecha", "Maíz Grano", "Girasol Alto Oleico", "Colza", "Arroz Cáscara", "Avena Cosecha", "Centeno Cosecha", "Triticale", "Sorgo Grano" };
                if (tipo == 13) return new[] { "Coste Secado", "Coste Limpieza", "Coste Almacenamiento Silo", "Coste Transporte Cereal" };
                if (tipo == 17) return new[] { "Trigo Pre-limpio", "Cebada Secada", "Maíz Desgranado", "Arroz Blanqueado", "Avena Descascarillada" };
                return new[] { "Producto Cereal" };
            }

            // This is the last section checked before the generic switch. Its fallback covers
            // types 5, 6, 7, 11 and 14–17, none of which it lists.
            if (seccion == "SU")
            {
                if (tipo == 1) return new[] { "Botella Vidrio Genérica 750ml", "Garrafa PET 5L Multiuso", "Envase Plástico 1L" };
                if (tipo == 2) return new[] { "Tapón Rosca Universal", "Tapón Presión", "Tapón Corcho Genérico" };
                if (tipo == 3) return new[] { "Cápsula Genérica PVC", "Cápsula Retráctil" };
                if (tipo == 4) return new[] { "Etiqueta Adhesiva Genérica", "Etiqueta Térmica" };
                if (tipo == 8) return new[] { "Caja Cartón Genérica", "Caja Embalaje 40x30x20" };
                if (tipo == 9) return new[] { "Palet Europeo 1200x800", "Palet Perdido" };
                if (tipo == 10) return new[] { "Fertilizante NPK 15-15-15", "Herbicida Sistémico", "Insecticida Polivalente", "Fungicida Cúprico", "Abono Foliar", "Material Oficina", "EPI Guantes Nitrilo", "EPI Mascarilla FFP2" };
                if (tipo == 12) return new[] { "Abono Orgánico", "Sulfato de Cobre", "Azufre Sublimado", "Cloruro Potásico", "Nitrato Amónico", "Urea 46%", "Superfosfato", "Materia Activa Fitosanitaria" };
                if (tipo == 13) return new[] { "Coste Aplicación Fitosanitarios", "Coste Transporte Suministros", "Coste Asesoría Técnica", "Coste Análisis Suelo" };
                return new[] { "Suministro General" };
            }

            // Reached only for sections not matched above, including null. It gives one generic
            // name per type 1–17 and {"Artículo"} for any other number, including 0 and negative
            // values.
            switch (tipo)
            {
                case 1: return new[] { "Envase Genérico" };
                case 2: return new[] { "Tapón Genérico" };
                case 3: return new[] { "Cápsula Genérica" };
                case 4: return new[] { "Etiqueta Genérica" };
                case 5: return new[] { "Contraetiqueta Genérica" };
                case 6: return new[] { "Malla Genérica" };
                case 7: return new[] { "Separador Genérico" };
                case 8: return new[] { "Caja Genérica" };
                case 9: return new[] { "Palet Estándar" };
                case 10: return new[] { "Producto Acabado" };
                case 11: return new[] { "Producto Auxiliar Proceso" };
                case 12: return new[] { "Materia Prima" };
                case 13: return new[] { "Coste General" };
                case 14: return new[] { "Collarín Genérico" };
                case 15: return new[] { "Precinto Genérico" };
                case 16: return new[] { "Sello DO Genérico" };
                case 17: return new[] { "Semielaborado" };
                default: return new[] { "Artículo" };
            }
        }

        /// <summary>
        /// Picks a first name and two surnames by mapping idx through a separate linear formula and
        /// modulo for each list. The result depends only on idx. The lists contain repeats ("Marta"
        /// and "Beatriz" twice among first names, "Costa" and "Santos" more than once among
        /// surnames), so different indexes can produce the same triple. A negative idx can give a
        /// negative remainder and therefore an out-of-range index, so callers need idx &gt;= 0.
        /// </summary>
        private static (string nombre, string apellido1, string apellido2) GenerarNombrePersonaFisica(int idx)
        {
            string[] nombres = { "Antonio","Manuel","José","Francisco","David","Juan","Javier","Daniel",
                "María","Carmen","Ana","Laura","Isabel","Marta","Lucía","Elena","Carlos","Miguel",
                "Pedro","Luis","Rosa","Teresa","Pilar","Montserrat","Alberto","Fernando","Ricardo",
                "Sergio","Pablo","Raúl","Andrés","Héctor","Cristina","Sandra","Patricia","Beatriz",
                "Silvia","Mónica","Raquel","Susana","Alejandro","Víctor","Óscar","Adrián","Rubén",
                "Iván","Jorge","Diego","Nuria","Alicia","Eva","Rocío","Irene","Paula","Clara",
                "Noelia","Jordi","Pere","Joan","Marc","Núria","Gemma","Laia","Anna","Oriol",
                "Arnau","Pol","Guillem","Martí","Bernat","Carles","Xavier","Mireia","Aina","Berta",
                "Judit","Meritxell","Roser","Montse","Marta",
                "Pierre","Jean","François","Michel","Philippe","Alain","Jacques","Bernard",
                "Marie","Isabelle","Sophie","Nathalie","Valérie","Céline","Aurélie","Camille",
                "Antoine","Nicolas","Thierry","Laurent","Christophe","Didier","Éric","Arnaud",
                "James","Robert","William","Richard","Thomas","Charles","Edward","George",
                "Sarah","Emma","Emily","Charlotte","Victoria","Margaret","Catherine","Alice",
                "Andrew","Stephen","Patrick","Oliver","Henry","Arthur","Simon","Peter",
                "Marco","Alessandro","Lorenzo","Matteo","Luca","Davide","Simone","Federico",
                "Giulia","Francesca","Valentina","Chiara","Alessandra","Elisa","Martina","Sara",
                "Nuno","Tiago","Gonçalo","Rui","Hugo","Diogo","Bruno","Filipe",
                "Inês","Catarina","Mariana","Beatriz","Joana","Rita","Sofia","Leonor",
                "Hans","Klaus","Wolfgang","Stefan","Markus","Tobias","Florian","Christian",
                "Monika","Petra","Sabine","Claudia","Andrea","Heike","Katrin","Stefanie" };

            // apellidosEu2 holds largely the same surnames as this list in a different order.
            // Drawing the two surnames through different multipliers and lists makes an identical
            // pair less likely, though the code does not prevent it.
            string[] apellidosEu1 = { "García","Martínez","López","Sánchez","González","Rodríguez","Fernández","Pérez","Gómez","Martín","Jiménez","Ruiz","Hernández","Díaz","Moreno","Muñoz","Álvarez","Romero","Alonso","Gutiérrez","Navarro","Torres","Domínguez","Gil","Vázquez","Serrano","Ramos","Blanco","Molina","Suárez","Ortega","Castro","Rubio","Marín","Sanz","Iglesias","Medina","Garrido","Cortés","Castillo","Santos","Lozano","Guerrero","Cano","Prieto","Méndez","Calvo","Gallego","Herrera","Peña","León","Vidal","Cruz","Reyes","Mora","Aguilar","Puig","Serra","Font","Soler","Ferrer","Sala","Roca","Mas","Pujol","Vila",
                "Bosch","Casals","Ribas","Costa","Camps","Valls","Badia","Pla","Grau","Ros","Solé","Rovira","Coll","Brunet",
                "Dupont","Martin","Bernard","Dubois","Moreau","Laurent","Lefevre","Roux","Fournier","Girard","Bonnet","Lambert","Fontaine","Rousseau","Mercier","Blanc","Smith","Johnson","Williams","Brown","Jones","Taylor","Wilson","Davies","Evans","Thomas","Roberts","Walker","Wright","Thompson","White","Hall","Rossi","Russo","Ferrari","Esposito","Bianchi","Romano","Colombo","Ricci","Marino","Greco","Bruno","Gallo","Conti","Costa","Giordano","Mancini","Silva","Santos","Ferreira","Pereira","Oliveira","Costa","Rodrigues","Martins","Sousa","Fernandes","Gonçalves","Gomes","Lopes","Marques","Alves","Almeida","Müller","Schmidt","Schneider","Fischer","Weber","Meyer","Wagner","Becker","Hoffmann","Schäfer","Koch","Bauer","Richter","Klein","Wolf","Neumann" };
            string[] apellidosEu2 = { "Neumann","Wolf","Klein","Richter","Bauer","Koch","Schäfer","Hoffmann","Almeida","Alves","Marques","Lopes","Gomes","Gonçalves","Fernandes","Sousa","Mancini","Giordano","Conti","Gallo","Greco","Marino","Ricci","Colombo","Hall","White","Thompson","Wright","Walker","Roberts","Thomas","Evans","Blanc","Mercier","Rousseau","Fontaine","Lambert","Bonnet","Girard","Fournier","Brunet","Coll","Rovira","Solé","Ros","Grau","Pla","Badia","Aguilar","Mora","Reyes","Cruz","Vidal","León","Peña","Herrera","Gallego","Calvo","Méndez","Prieto","Cano","Guerrero","Lozano","Santos","Castillo","Cortés","Garrido","Medina","Iglesias","Sanz","Marín","Rubio","Castro","Ortega","Suárez","Molina","Blanco","Ramos","Serrano","Vázquez","Mas","Roca","Sala","Ferrer","Soler","Font","Serra","Puig","Becker","Wagner","Meyer","Weber","Fischer","Schneider","Schmidt","Müller","Martins","Rodrigues","Costa","Oliveira","Pereira","Ferreira","Santos","Silva","Romano","Bianchi","Esposito","Ferrari","Russo","Rossi","Bruno","Costa","Roux","Lefevre","Laurent","Moreau","Dubois","Bernard","Martin","Dupont","Davies","Wilson","Taylor","Jones","Brown","Williams","Johnson","Smith" };

            // The 64-bit arithmetic keeps idx * 7919 from overflowing for any int idx. nombres has
            // 176 entries, and 7919 leaves remainder 175 (that is, −1) modulo 176, so each step of
            // idx moves one place backwards. For example, idx 0 gives 104729 % 176 = 9 ("Carmen"),
            // and idx 1 gives 8 ("María").
            int idxNombre = (int)((idx * 7919L + 104729L) % nombres.Length);
            int idxAp1 = (int)((idx * 6271L + 87671L) % apellidosEu1.Length);
            int idxAp2 = (int)((idx * 4937L + 63029L) % apellidosEu2.Length);

            // The tuple is returned in the order first name, first surname, second surname, which
            // matches the named elements in the signature.
            return (nombres[idxNombre], apellidosEu1[idxAp1], apellidosEu2[idxAp2]);
        }

        /// <summary>
        /// Builds a company name as "&lt;prefix&gt; &lt;place phrase&gt; &lt;legal form&gt;",
        /// choosing the prefix list from the role flags and every part by idx modulo that list's
        /// length. Like the other generators, it assumes idx &gt;= 0.
        /// </summary>
        private static string GenerarRazonSocialJuridica(int idx, bool socio, bool cliente, bool proveedor, bool transportista)
        {
            string[] prefijosTransportista = { "Transportes", "Logística", "Distribuciones", "Envíos" };
            string[] prefijosProveedor = { "Suministros Agrarios", "Materiales y Envases", "Fertilizantes", "Fitosanitarios", "Semillas y Plantas" };
            string[] prefijosCliente = { "Distribuciones", "Comercial Agroalimentaria", "Exportaciones", "Supermercados", "Alimentación" };
            string[] prefijosSocio = { "Explotaciones Agrarias", "Finca Agrícola", "Agropecuaria", "Cultivos" };
            string[] prefijosOtros = { "Servicios", "Consultoría", "Asesoría Agraria", "Gestión Cooperativa" };

            string[] formas = { "S.L.", "S.A.", "S.Coop.", "S.L.U.", "S.A.T." };

            string[] apellidosMarca = { "del Mediterráneo", "del Ebro", "de Levante", "del Valle", "del Segre", "de Lleida", "de Tarragona", "del Penedès", "de la Ribera", "del Camp", "de la Plana", "del Priorat", "de Terra Alta", "del Empordà", "de la Mancha" };

            // Role precedence is top to bottom: transportista wins outright. Proveedor or cliente
            // count only when the other of the two is false. An entity that is both cliente and
            // proveedor therefore gets the socio prefixes, or the generic ones if socio is also
            // false.
            string[] pref = transportista ? prefijosTransportista : proveedor && !cliente ? prefijosProveedor :
                            cliente && !proveedor ? prefijosCliente : socio ? prefijosSocio : prefijosOtros;

            // The three parts cycle independently. With the cliente list (5), places (15) and
            // forms (5), names repeat every 15 indexes, and prefix and form move in lockstep. For
            // example, idx 7 as cliente only gives "Exportaciones del Penedès S.Coop.".
            string prefijo = pref[idx % pref.Length];
            string marca = apellidosMarca[idx % apellidosMarca.Length];
            string forma = formas[idx % formas.Length];

            return $"{prefijo} {marca} {forma}";
        }

        /// <summary>
        /// Produces an 8-digit number followed by a letter taken from lets at position number % 23.
        /// For idx &gt;= 0, the remainder keeps num within 10,000,000–99,999,998, so the number
        /// always has eight digits. The long multiply avoids int overflow.
        /// </summary>
        private static string GenerarNIF(int idx)
        {
            const string lets = "TRWAGMYFPDXBNJZSQVHLCKE";
            int num = (int)(10000000L + (idx * 1234567L) % 89999999L);
            // Worked example for idx 1: num = 10,000,000 + 1,234,567 = 11,234,567. 11,234,567 % 23
            // = 10, and lets[10] is 'X', so the result is "11234567X".
            return $"{num}{lets[num % 23]}";
        }

        /// <summary>
        /// Produces a type letter, seven digits and a literal trailing '0'. Both the letter and the
        /// number cycle on idx, so the result repeats only when both patterns coincide.
        /// </summary>
        private static string GenerarCIF(int idx)
        {
            char[] tipos = { 'A', 'B', 'F', 'J', 'V' };
            int num = (int)(1000000L + (idx * 987654L) % 8999999L);
            // For idx >= 0, num lies in 1,000,000–9,999,998, so D7 never pads. For example, idx 1
            // gives 'B' and 1,987,654, which produces "B19876540". idx 0 gives "A10000000".
            return $"{tipos[idx % tipos.Length]}{num:D7}0";
        }

        /// <summary>
        /// Appends a 7-digit number derived from idx to prefijo, which is written as its plain
        /// decimal digits. For example, idx 1 with prefijo 9 gives 1,000,000 + 54,321 = 1,054,321,
        /// which produces "91054321".
        /// </summary>
        private static string GenerarTelefono(int idx, int prefijo)
        {
            int num = (int)(1000000L + (idx * 54321L) % 8999999L);
            return $"{prefijo}{num:D7}";
        }

        /// <summary>
        /// Runs one step and turns its outcome into a log entry on resp plus a bool, so a caller
        /// can chain several steps and decide from the flags whether to continue. No exception
        /// escapes this method. A null accion also ends in the catch, because invoking a null
        /// delegate throws a NullReferenceException inside the try.
        /// </summary>
        private async Task<bool> EjecutarSuboperacionAsync(ApiResp resp, string nombre, Func<Task> accion)
        {
            try
            {
                await accion();
                // The OK entry is written only after accion completes, so a step that throws
                // partway through never logs success.
                resp.AddInfo($"[{nombre}] OK");
                return true;
            }
            catch (Exception ex)
            {
                string error = $"[{nombre}] {ex.Message}";
                // Only one level of inner exception is appended, after an arrow. Deeper nested
                // messages are not included in the logged text.
                if (ex.InnerException != null) error += $" → {ex.InnerException.Message}";
                resp.AddError(error);
                // Returning false lets the caller stop or carry on. The error is already recorded
                // in resp either way.
                return false;
            }
        }
    }
}
