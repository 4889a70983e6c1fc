/*
 * Converts commission settings in both directions between one-character codes and three enums:
 * filter type, calculation type and calculation base. The string-to-enum side treats the three
 * enums differently. For filter and base, blank text maps to the "none" value, and an unknown code
 * goes to JDErro.GerarErro. For calculation type, any unknown code falls back to a default value
 * and no error is raised. The enum-to-string side returns "" or "I" for values outside its cases.
 * Those outputs convert back to the same enum, so each value round-trips.
 */
using System;
using TELVOVIO.Util;
namespace TELVOVIO.CalcOper.DML
{
    public class EmnuToStrCms
    {
        public static TELVOVIO.CalcOper.DML.TTpFiltCms RetornaTpFiltro(string TpFilt)
        {
            // Blank input is tested after Trim, but the switch below matches the untrimmed text.
            // So " P" is not treated as blank, matches no case, and is reported as invalid. A null
            // argument throws NullReferenceException at the Trim call.
            if (TpFilt.Trim() == String.Empty) return TTpFiltCms.C_Semfiltro;
            switch (TpFilt)
            {
                case "P": return TTpFiltCms.C_Plano;
                case "T": return TTpFiltCms.C_VlrTc;
                case "F": return TTpFiltCms.C_VlrFin;
                case "L": return TTpFiltCms.C_VlrLibTotal;
                case "M": return TTpFiltCms.C_VlrLibNovo;
                case "X": return TTpFiltCms.C_TxCL;
                // If JDErro.GerarErro returns instead of throwing, control falls through to the
                // C_Semfiltro return below.
                default: JDErro.GerarErro(99, "Tipo de base de filtro de comissões inválido : " + TpFilt); break;
            }
            return TTpFiltCms.C_Semfiltro;
        }


        /// <summary>
        /// C_Semfiltro, and any other value without a case, gives "". Passing "" back to the string
        /// overload yields C_Semfiltro, so the pair round-trips.
        /// </summary>
        public static String RetornaTpFiltro(TELVOVIO.CalcOper.DML.TTpFiltCms TpFilt)
        {
            switch (TpFilt)
            {
                case TTpFiltCms.C_Plano: return "P";
                case TTpFiltCms.C_VlrTc: return "T";
                case TTpFiltCms.C_VlrFin: return "F";
                case TTpFiltCms.C_VlrLibTotal: return "L";
                case TTpFiltCms.C_VlrLibNovo: return "M";
                case TTpFiltCms.C_TxCL: return "X";
            }
            return "";
        }

        /// <summary>
        /// No error path exists here. Null, blank or unknown codes, such as "I" or "Z", all reach
        /// the default return of C_VlrBaseMenosVlrDeduxVlrPrc.
        /// </summary>
        public static TELVOVIO.CalcOper.DML.TclDespCms RetornaTpCalcCms(string TpClcCms)
        {
            switch (TpClcCms)
            {
                case "X": return TclDespCms.C_VlrFixoCms;
                case "M": return TclDespCms.C_VlrFinalOuVlrTcMenosVlrIniMenosVlrDedu;
                case "2": return TclDespCms.C_ZeroOuVlrTcOuVlrFinalxVlrPrc;
                case "5": return TclDespCms.C_VlrTacMenos50pVlrIniOuZeroOuCalc;
                default:
                    break;
            }
            return TclDespCms.C_VlrBaseMenosVlrDeduxVlrPrc;
        }

        public static String RetornaTpCalcCms(TELVOVIO.CalcOper.DML.TclDespCms TpClcCms)
        {
            switch (TpClcCms)
            {
                case TclDespCms.C_VlrFixoCms: return "X";
                case TclDespCms.C_VlrFinalOuVlrTcMenosVlrIniMenosVlrDedu: return "M";
                case TclDespCms.C_ZeroOuVlrTcOuVlrFinalxVlrPrc: return "2";
                case TclDespCms.C_VlrTacMenos50pVlrIniOuZeroOuCalc: return "5";
                default:
                    break;
            }
            // Covers C_VlrBaseMenosVlrDeduxVlrPrc and any unlisted value. Feeding "I" back into
            // the string overload lands on that same default value.
            return "I";
        }

        public static TELVOVIO.CalcOper.DML.TTpBaseClcCms RetornaTpBaseClc(string TpBaseClc)
        {
            // The same rules apply as for the filter lookup: blank or whitespace gives C_BIsento,
            // untrimmed text goes to the switch, and null throws at Trim.
            if (TpBaseClc.Trim() == String.Empty) return TTpBaseClcCms.C_BIsento;
            switch (TpBaseClc)
            {
                case "T": return TTpBaseClcCms.C_BVlrTc;
                case "F": return TTpBaseClcCms.C_BVlrFin;
                case "L": return TTpBaseClcCms.C_BVlrLibTotal;
                case "M": return TTpBaseClcCms.C_BVlrLibNovo;
                case "V": return TTpBaseClcCms.C_BVlrFixo;
                case "H": return TTpBaseClcCms.C_BHistFin;
                default: JDErro.GerarErro(99, "Tipo de base de cálculo de comissões inválido : " + TpBaseClc); break;
            }
            // Reached only when the error call in the default case returns.
            return TTpBaseClcCms.C_BIsento; 
        }

        /// <summary>
        /// C_BIsento gives "". That value maps back to C_BIsento through the blank-text check in
        /// the string overload.
        /// </summary>
        public static String RetornaTpBaseClc(TELVOVIO.CalcOper.DML.TTpBaseClcCms TpBaseClc)
        {
            switch (TpBaseClc)
            {
                case TTpBaseClcCms.C_BVlrTc: return "T";
                case TTpBaseClcCms.C_BVlrFin: return "F";
                case TTpBaseClcCms.C_BVlrLibTotal: return "L";
                case TTpBaseClcCms.C_BVlrLibNovo: return "M";
                case TTpBaseClcCms.C_BVlrFixo: return "V";
                case TTpBaseClcCms.C_BHistFin: return  "H";
            }
            return "";
        }
    }
}
