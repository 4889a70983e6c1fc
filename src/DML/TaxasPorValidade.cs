/*
 * Keeps a list of rate-by-validity entries with a stored index, and offers a string table export,
 * a lookup by exact validity date and an ascending sort by Validade.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class TaxasPorValidade : System.Collections.Generic.List<TaxaPorValidade>
    {
        private int indice;


        public int IndiceFaixaValidade
        {
            get
            {
                return indice;
            }
            set
            {
                indice = value;
            }
        }

        public DataTable ToDataTable()
        {
            // All three columns hold strings: '/' in the date format takes the current culture's
            // date separator, and the rate uses that culture's default double format.
            DataTable dt = new DataTable();
            dt.Columns.Add("DataValidade", typeof(string));
            dt.Columns.Add("FaixaTaxa", typeof(string));
            dt.Columns.Add("TaxaJuros", typeof(string));
            for (int i = 0; i < this.Count; i++)
            {
                dt.Rows.Add(new object[] { this[i].Validade.ToString("dd/MM/yyyy"), this[i].FaixaTaxa, this[i].Taxa.ToString() });
            }
            return dt;
        }

        public int RetornaIndiceDataValidade(DateTime pDataValidade)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // DateTime equality includes the time of day, so an entry with a time part never
                // matches a date-only argument; the first match is returned.
                if (this[i].Validade == pDataValidade)
                {
                    return i;
                }
            }
            return -1;
        }

        public void Ordenar()
        {
            // Sorts in place, so indexes found before sorting, such as IndiceFaixaValidade, may
            // then point to other entries.
            this.Sort(new TELVOVIO.Util.DML.Ordenacao<TaxaPorValidade>(TELVOVIO.Util.DML.OrdemOrdenacao.Ascendente, "Validade"));
        }
    }    
}
