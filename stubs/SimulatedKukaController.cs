// Stand-in for the robot controller, a device that can't be had here: a plain simulation that takes
// the commands of IKukaInterface and reports to an IKukaEvents. It prints each command as received,
// holds a position, six joints and a tool frame (millimetres, degrees), all zero at first, and does
// no kinematics: a move takes a short time on its own thread, then reports where it arrived.
using System;
using System.Collections.Generic;
using System.Threading;

namespace KukaCoreInterface
{
    public class SimulatedKukaController : IKukaInterface
    {
        /// <summary>
        /// How long a move takes.
        /// </summary>
        public const int MoveMilliseconds = 300;

        readonly IKukaEvents events;
        readonly object sync = new object();
        int moves;    // moves started so far
        int running;  // number of the move running, 0 with none

        // X, Y, Z, A, B, C of the position, with its status and turn; six joints; the tool frame
        public readonly double[] Position = new double[6];
        public int Status { get; private set; }
        public int Turn { get; private set; }
        public readonly double[] Joints = new double[6];
        readonly double[] tool = new double[6];

        // Speed and acceleration percentages as given, by the name of the call that gave them
        public readonly Dictionary<string, double> Percentages = new Dictionary<string, double>();

        public SimulatedKukaController(IKukaEvents events)
        {
            this.events = events;
        }

        public bool Moving
        {
            get { lock (sync) return running != 0; }
        }

        /// <summary>
        /// Reports position, joints and tool, as the controller does when it starts.
        /// </summary>
        public void Start()
        {
            lock (sync)
            {
                ReportPosition(false);
                ReportJoints(false);
                ReportTool();
            }
        }

        /// <summary>
        /// Takes a new tool frame and reports it as the TCP in flange frame.
        /// </summary>
        public void SetTool(double x, double y, double z, double A, double B, double C)
        {
            Print(nameof(SetTool), x, y, z, A, B, C);
            lock (sync)
            {
                new[] { x, y, z, A, B, C }.CopyTo(tool, 0);
                ReportTool();
            }
        }

        public void SetVelocityPct(double pct) => KeepPercentage(nameof(SetVelocityPct), pct);
        public void SetAccelerationPct(double pct) => KeepPercentage(nameof(SetAccelerationPct), pct);
        public void SetJtVelocityPct(double pct) => KeepPercentage(nameof(SetJtVelocityPct), pct);
        public void SetJtAccelerationPct(double pct) => KeepPercentage(nameof(SetJtAccelerationPct), pct);
        public void SetExtAxesVelocityPct(double pct) => KeepPercentage(nameof(SetExtAxesVelocityPct), pct);
        public void SetExtAxesAccelerationPct(double pct) => KeepPercentage(nameof(SetExtAxesAccelerationPct), pct);

        void KeepPercentage(string command, double pct)
        {
            Print(command, pct);
            Percentages[command] = pct;
        }

        public bool DriveToRobotPosition(double x, double y, double z, double A, double B, double C, int status, int turn)
        {
            Print(nameof(DriveToRobotPosition), x, y, z, A, B, C, status, turn);
            return StartMove(() =>
            {
                new[] { x, y, z, A, B, C }.CopyTo(Position, 0);
                Status = status;
                Turn = turn;
                ReportPosition(true);
            });
        }

        public bool MoveJoints(double a1, double a2, double a3, double a4, double a5, double a6)
        {
            Print(nameof(MoveJoints), a1, a2, a3, a4, a5, a6);
            return StartMove(() =>
            {
                new[] { a1, a2, a3, a4, a5, a6 }.CopyTo(Joints, 0);
                ReportJoints(true);
            });
        }

        // The frames of a multi-point or spline move are not held here, so the move ends where it began.
        public bool DoMultiLIN(int numFrames)
        {
            Print(nameof(DoMultiLIN), numFrames);
            return numFrames >= 1 && StartMove(() => ReportPosition(true));
        }

        public bool DoSpline(int numFrames)
        {
            Print(nameof(DoSpline), numFrames);
            return numFrames >= 1 && StartMove(() => ReportPosition(true));
        }

        /// <summary>
        /// Ends a running move where it is, with no completion report.
        /// </summary>
        public bool HitRobotEStop()
        {
            Print(nameof(HitRobotEStop));
            lock (sync) running = 0;
            return true;
        }

        /// <summary>
        /// Ends a running move and reports its completion.
        /// </summary>
        public void AbortRobotProgram()
        {
            Print(nameof(AbortRobotProgram));
            lock (sync)
            {
                if (running == 0) return;
                running = 0;
                ReportPosition(true);
            }
        }

        // Refuses a move while another runs; else runs it on its own thread, then arrives unless it
        // was stopped or aborted meanwhile.
        bool StartMove(Action arrive)
        {
            int number;
            lock (sync)
            {
                if (running != 0) return false;
                number = running = ++moves;
            }
            new Thread(() =>
            {
                Thread.Sleep(MoveMilliseconds);
                lock (sync)
                {
                    if (running != number) return;
                    running = 0;
                    arrive();
                }
            }) { IsBackground = true }.Start();
            return true;
        }

        void ReportPosition(bool motionComplete)
        {
            events.OnPosUpdate(Position[0], Position[1], Position[2], Position[3], Position[4], Position[5], Status, Turn, motionComplete);
        }

        void ReportJoints(bool motionComplete)
        {
            events.OnJointsUpdate(Joints[0], Joints[1], Joints[2], Joints[3], Joints[4], Joints[5], motionComplete);
        }

        void ReportTool()
        {
            events.OnTCPInFlangeFrameUpdate(tool[0], tool[1], tool[2], tool[3], tool[4], tool[5],
                                            Joints[0], Joints[1], Joints[2], Joints[3], Joints[4], Joints[5]);
        }

        static void Print(string command, params object[] values)
        {
            Console.WriteLine(("controller: " + command + " " + string.Join(" ", values)).TrimEnd());
        }
    }
}
