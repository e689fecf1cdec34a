/*
 * Empty helper class with only a default constructor.
 */
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using DBHelper4EMS = Wellario.EMS.ClientsCore.DBHelpers.DBHelper4EMS;

namespace Wellario.EMS.ClientsControls.SRM
{
	class Helper4SRM
	{
		public Helper4SRM()
		{
		}
	}
}
