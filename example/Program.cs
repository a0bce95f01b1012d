// The driver's part, as its main window would do it: creates the robot back end and the controller
// stand-in, joins them, then makes one public call for each line read from standard input and
// prints its result. A motion runs on its own thread while the next lines are read, so that estop
// or abort can reach it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using KukaCoreInterface;
using SARobotDrv;

static class Program
{
    /// <summary>
    /// The dialogs opened by show and axes run modally on this thread, and Windows Forms expects
    /// its UI thread to be a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        var robot = new KukaRobot();
        // The robot is the controller's IKukaEvents and receives its reports; InstallInterface
        // gives the robot the controller for its commands, and Start then reports the initial
        // position, joints and tool frame.
        var controller = new SimulatedKukaController(robot);
        robot.InstallInterface(controller);
        controller.Start();

        // One motion at a time, as the host waits for each move's result
        Thread motion = null;
        void Motion(string call, Func<bool> run)
        {
            // Null before the first motion. While a move runs, a second motion line blocks this
            // loop, so an estop typed after that line is read only once the first move returns.
            motion?.Join();
            motion = new Thread(() =>
            {
                try
                {
                    // The answer prints from the motion thread, so it can land among later output,
                    // e.g. DriveSpline: False.
                    Console.WriteLine(call + ": " + run());
                }
                catch (ArgumentException e)
                {
                    Console.WriteLine(call + ": " + e.Message);
                }
            });
            motion.Start();
        }

        // Each command: how many numbers it takes, and its call
        var commands = new Dictionary<string, (int count, Action<double[]> run)>
        {
            // The cast truncates toward zero, so velocity 50.9 passes 50.
            ["velocity"] = (1, v => Console.WriteLine("SetVelocity: " + robot.SetVelocity((int)v[0]))),
            ["acceleration"] = (1, v => Console.WriteLine("SetAcceleration: " + robot.SetAcceleration((int)v[0]))),
            ["jtvelocity"] = (1, v => Console.WriteLine("SetJtVelocity: " + robot.SetJtVelocity((int)v[0]))),
            ["jtacceleration"] = (1, v => Console.WriteLine("SetJtAcceleration: " + robot.SetJtAcceleration((int)v[0]))),
            ["extvelocity"] = (1, v => Console.WriteLine("SetExtAxesVelocity: " + robot.SetExtAxesVelocity((int)v[0]))),
            ["extacceleration"] = (1, v => Console.WriteLine("SetExtAxesAcceleration: " + robot.SetExtAxesAcceleration((int)v[0]))),
            ["drive"] = (6, v => Motion("DriveAbsolute", () => robot.DriveAbsolute(
                new Vector { x = v[0], y = v[1], z = v[2] }, new Vector { x = v[3], y = v[4], z = v[5] }))),
            ["joints"] = (6, v => Motion("DriveJoints", () => robot.DriveJoints(
                new JointValues { j1 = v[0], j2 = v[1], j3 = v[2], j4 = v[3], j5 = v[4], j6 = v[5] }))),
            ["lin"] = (1, v => Motion("DriveMultiLIN", () => robot.DriveMultiLIN((int)v[0]))),
            ["spline"] = (1, v => Motion("DriveSpline", () => robot.DriveSpline((int)v[0]))),
            ["estop"] = (0, v => Console.WriteLine("EStop: " + robot.EStop())),
            ["abort"] = (0, v => Console.WriteLine("AbortProgram: " + robot.AbortProgram())),
            ["tool"] = (6, v => controller.SetTool(v[0], v[1], v[2], v[3], v[4], v[5])),
            ["axes"] = (6, v =>
            {
                var dialog = new DExternalAxisDrive();
                // The six numbers go to the dialog as joints by index, and ShowDialog holds the
                // reading loop until the dialog closes.
                dialog.SetJoints(new GenVec(v));
                dialog.ShowDialog();
            }),
        };

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A null separator splits on any whitespace and empty entries are dropped, so "  lin
            // 3 " gives lin, 3 and a blank line gives nothing.
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            if (words[0] == "show" && words.Length == 2)
            {
                // The name is looked up under SARobotDrv in the driver's assembly, so show
                // DRobotTCP opens that dialog through its parameterless constructor. A show line
                // with any other word count falls through and is reported as unknown.
                Type dialog = typeof(KukaRobot).Assembly.GetType("SARobotDrv." + words[1]);
                if (dialog != null && typeof(Form).IsAssignableFrom(dialog))
                {
                    ((Form)Activator.CreateInstance(dialog)).ShowDialog();
                }
                else
                {
                    Console.WriteLine("no such dialog: " + words[1]);
                }
                continue;
            }
            var values = new double[words.Length - 1];
            (int count, Action<double[]> run) command;
            if (!commands.TryGetValue(words[0], out command))
            {
                Console.WriteLine("unknown command: " + words[0]);
            }
            else if (values.Length != command.count)
            {
                Console.WriteLine(words[0] + " takes " + command.count + " numbers");
            }
            else if (!words.Skip(1).Select((word, i) => double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])).All(ok => ok))
            {
                // Invariant culture with Float style accepts 1.5 and 2e3 on any locale but refuses
                // 1,5; the first word that fails stops the check.
                Console.WriteLine("not a number in: " + line.Trim());
            }
            else
            {
                // A motion command returns as soon as its thread starts, so the next line is read
                // while the move runs.
                command.run(values);
            }
        }
        motion?.Join();
    }
}
