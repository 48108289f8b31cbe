// Stand-in for Microsoft.Bcl.Async's TaskEx (the package is not served): the two members that
// 003_TorraVex's PluLoadJob calls, handed on to the framework's own Task.Run and Task.WhenAll.
using System.Collections.Generic;

namespace System.Threading.Tasks
{
    public static class TaskEx
    {
        public static Task<TResult> Run<TResult>(Func<Task<TResult>> function)
        {
            return Task.Run(function);
        }

        public static Task<TResult[]> WhenAll<TResult>(IEnumerable<Task<TResult>> tasks)
        {
            return Task.WhenAll(tasks);
        }
    }
}
