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
        /// Returns only today's local date, so DTHRSever carries a midnight time of day.
        /// </summary>
        public static DateTime ObterDataHoraSistema()
        {
            return DateTime.Now.Date;
        }
    }
}
