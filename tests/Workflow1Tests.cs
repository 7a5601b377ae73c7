/*
 * Checks that Main prints both greetings in order, and that Settings.DefaultInstance gives one
 * object across eight threads.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

public class Workflow1Tests
{
    [Fact]
    public void MainPrintsWorkflow1ThenWorkflow2()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Workflow1.Program.Main();
        Assert.Equal(new[] { "Hello from Workflow1!", "Hello from Workflow2!" },
            output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void DefaultInstanceIsOneAcrossThreads()
    {
        var instances = new Workflow1.Settings[8];
        var barrier = new Barrier(8);
        var threads = Enumerable.Range(0, 8).Select(i => new Thread(() =>
        {
            // All eight threads are released together, so their first reads of DefaultInstance
            // overlap.
            barrier.SignalAndWait();
            instances[i] = Workflow1.Settings.DefaultInstance;
        })).ToList();
        threads.ForEach(t => t.Start());
        threads.ForEach(t => t.Join());
        // A single distinct entry means every thread got the same instance.
        Assert.Single(instances.Distinct());
    }
}
