/*
 * Wraps one account for the host: the constructor builds the working form and the template form
 * around it, and Start, Stop and ResetCount hand straight to the working form.
 */
using System.Threading.Tasks;
using Obsalin.Function;

namespace Obsalin
{
	public class AppPlugin : IPlugin2
	{
		public readonly Account Account;

		public readonly FrmLocantoFr FrmPlugin;

		public readonly FrmTemplate FrmTemplate;

		public AppPlugin(Account account, object frmMenu)
		{
			Account = account;
			FrmPlugin = new FrmLocantoFr(account, frmMenu);
			// FrmPlugin must be built first, since the template form receives it.
			FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
		}

		public string Name()
		{
			return Account.Code + Module1.SERT("彟", 1845845874) + Account.Id;
		}

		public FrmTemplate PluginForm()
		{
			return FrmTemplate;
		}

		public async Task Start()
		{
			FrmPlugin.Start();
		}

		public void Stop()
		{
			FrmPlugin.Close();
		}

		public void ResetCount()
		{
			FrmPlugin.ResetCount();
		}
	}
}
