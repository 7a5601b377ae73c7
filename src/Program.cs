/*
 * Starts Workflow1 on a fresh runtime and blocks until two workflow completions have been
 * reported.
 */
using System.Threading;
using System.Workflow.Runtime;

namespace Workflow1
{
    public static class Program
    {
        public static void Main()
        {
            var runtime = new WorkflowRuntime();
            // Workflow1 and the Workflow2 it invokes each complete once
            using var completed = new CountdownEvent(2);
            runtime.WorkflowCompleted += (sender, e) => completed.Signal();
            runtime.CreateWorkflow(typeof(Workflow1)).Start();
            // Wait returns only once the two Signal calls have brought the count to zero.
            completed.Wait();
        }
    }
}
