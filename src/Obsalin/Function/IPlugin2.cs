/*
 * What a plug-in gives the host for one account.
 */
using System.Threading.Tasks;

namespace Obsalin.Function
{
    public interface IPlugin2
    {
        string Name();

        FrmTemplate PluginForm();

        Task Start();

        void Stop();

        void ResetCount();
    }
}
