using System;
using System.Linq;

namespace RalsaVik.Domain
{
	public class AgenteHelpers
    {
		/// <summary>
		/// Any name containing "melletia", in any case, selects the MelleTia service files and
		/// names. Every other name gets the VeldaLio defaults. A null name throws.
		/// </summary>
		public static AgentesDados GetDados(string nome)
		{
			AgentesDados dados = new AgentesDados();

			if (nome.ToLower().Contains("melletia"))
			{
				dados.AgenteFile = "MelleTiaSvc.exe";
				dados.AgenteAtuFile = "MelleTiaUcSvc.exe";
				dados.AgenteName = "AgenteGestorMelleTia";
				dados.AgenteAtuName = "AgenteGestorMelleTiaAtu";
			}
			else
			{
				dados.AgenteFile = "RalsaVik.Service.exe";
				dados.AgenteAtuFile = "RalsaVik.UCService.exe";
				dados.AgenteName = "AgenteVeldaLio";
				dados.AgenteAtuName = "AgenteVeldaLioAtu";
			}

			return dados;
		}

	}

	public class AgentesDados
	{
		public string AgenteFile { get; set; }
		public string AgenteAtuFile { get; set; }
		public string AgenteName { get; set; }
		public string AgenteAtuName { get; set; }
	}
}
