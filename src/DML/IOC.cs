/*
 * Holds one IOC entry as plain state: a type from the shared module's TipoIOC enum alias, two
 * flags and an amount, with no logic or validation of its own.
 */
using System;
using JDTipoIOC = TELVOVIO.Modulos.DML.TipoIOC;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Marked serializable, so the JDTipoIOC field's type must also be serializable for runtime
    /// serialization to succeed.
    /// </summary>
    [System.SerializableAttribute()]
    public class IOC
    {
        private JDTipoIOC tipoIOC;
        public JDTipoIOC TipoIOC
        {
            get { return tipoIOC; }
            set { tipoIOC = value; }
        }

        private bool financia;
        public bool Financia
        {
            get { return financia; }
            set { financia = value; }
        }

        private bool debita;
        public bool Debita
        {
            get { return debita; }
            set { debita = value; }
        }

        private double valor;
        public double Valor
        {
            get { return valor; }
            set { valor = value; }
        }
    }
}
