/*
 * Declares the internal BoParametro class, which has no members.
 */
using TELVOVIO.CalcOper.DAL;
using TELVOVIO.CalcOper.DML;

namespace TELVOVIO.CalcOper.BLL
{
	internal class BoParametro
	{
	}
}
