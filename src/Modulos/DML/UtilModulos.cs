using System;
using System.ComponentModel;
using System.Reflection;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Utilitários dos módulos.
    /// </summary>
    public static class UtilModulos
    {
        /// <summary>
        /// Texto do atributo [Description] do membro do enum, ou o nome do membro quando ele não
        /// tem descrição.
        /// </summary>
        public static string RetornarDescricaoEnum(Enum pValor)
        {
            FieldInfo campo = pValor.GetType().GetField(pValor.ToString());
            if (campo != null)
            {
                DescriptionAttribute[] atributos = (DescriptionAttribute[])campo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (atributos.Length > 0)
                {
                    return atributos[0].Description;
                }
            }
            return pValor.ToString();
        }
    }
}
