using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using Quartz;
using Quartz.Impl;
using System;
using System.IO;
using System.Threading;

namespace TorraVex
{
    /// <summary>
    /// The service: `TorraVex.exe [serviceFolder] [seconds]` runs PluLoadJob every 30 (or the
    /// given) seconds in the service folder, whose parent holds Config.ini and config_files/.
    /// The log goes to the console and to logs/TorraVex.log in the service folder.
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0)
                Environment.CurrentDirectory = Path.GetFullPath(args[0]);
            Start(args.Length > 1 ? int.Parse(args[1]) : 30);
            Thread.Sleep(Timeout.Infinite);
        }

        public static IScheduler Start(int intervalSeconds)
        {
            if (!LogManager.GetRepository().Configured)
            {
                PatternLayout layout = new PatternLayout("%date %-5level %message%newline");
                FileAppender file = new FileAppender { File = Path.Combine(Environment.CurrentDirectory, "logs", "TorraVex.log"), Layout = layout, Threshold = Level.Info };
                file.ActivateOptions();
                BasicConfigurator.Configure(new ConsoleAppender { Layout = layout, Threshold = Level.Info }, file);
            }
            IScheduler scheduler = new StdSchedulerFactory().GetScheduler().Result;
            scheduler.ScheduleJob(JobBuilder.Create<PluLoadJob>().Build(),
                TriggerBuilder.Create().StartNow().WithSimpleSchedule(x => x.WithIntervalInSeconds(intervalSeconds).RepeatForever()).Build()).Wait();
            scheduler.Start().Wait();
            return scheduler;
        }
    }
}
