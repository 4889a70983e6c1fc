using System;

namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// Este BO contém todas as classes, consultas, etc que estejam 
    /// relacionadas com o ambiente da aplicação.
    /// </summary>	
    public class BoAmbiente
    {
        public static DateTime DTHRSever
        {
            get { return ObterDataHoraSistema(); }
        }

        public static string AliasSistemaAutorizador
        {
            get { return "WFP2010"; }
        }

        public BoAmbiente()
        {

        }

        public static void CarregarDataSistema()
        {
        }

        /// <summary>
        /// Returns the current local date and time of day.
        /// </summary>
        public static DateTime ObterDataHoraSistema()
        {
            return DateTime.Now;
        }
    }
}
