/*
 * Serializable list of FaixaCalculoComissao ranges with no added members.
 */
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class FaixasCalculoComissao : List<FaixaCalculoComissao>
	{
	}
}
