/*
 * Builds one shared EF Core model for SolrelorDbContext in the static constructor. It runs
 * Initialize either inline or on a helper thread, then finalizes the model and exposes it through
 * Instance.
 */
using System.Threading;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataContext;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [DbContext(typeof(SolrelorDbContext))]
    public partial class SolrelorDbContextModel : AgrocoopDbContextModel
    {
        private static readonly bool _useOldBehavior31751;

        static SolrelorDbContextModel()
        {
            // The switch takes effect only when it exists and is set to true; otherwise Initialize
            // runs on the helper thread below.
            _useOldBehavior31751 = System.AppContext.TryGetSwitch("Microsoft.EntityFrameworkCore.Issue31751", out var enabled31751)
                && enabled31751;

            var model = new SolrelorDbContextModel();

            if (_useOldBehavior31751)
            {
                model.Initialize();
            }
            else
            {
                // The helper thread's maximum stack is 1024*1024*10 = 10,485,760 bytes.
                Thread thread = new Thread(
                    () =>
                    {
                        model.Initialize();
                    },
                    1024 * 1024 * 10);

                thread.Start();
                // Join blocks until Initialize finishes, so FinalizeModel never runs on a partly
                // built model.
                thread.Join();
            }

            _instance = (SolrelorDbContextModel)model.FinalizeModel();
        }

        private static SolrelorDbContextModel _instance;
        public static IModel Instance => _instance;
    }
}
