using System;
using System.Linq;
using System.Threading;
using KukaCoreInterface;

namespace SARobotDrv
{
    /// <summary>
    /// This class sets up outside access to the Kuka library.  It is instantiated by the standard SA Robot Driver,
    /// and the various C# backend functions access it to execute commands.
    /// </summary>
    public partial class KukaRobot : IKukaEvents
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently created instance; creating a
        /// second KukaRobot silently replaces it.
        /// </summary>
        static KukaRobot gRobot;  
        /// <summary>
        /// Must be set through InstallInterface before any command or setting method runs, since
        /// those call through it without a null check.
        /// </summary>
        IKukaInterface iInt;      // Interface to Kuka dll

        // Current speed and acceleration settings (0 through 7). Each stored setting is an index
        // into settingPcts and changes only after the controller call for it returns.
        private int nVelocity;
        private int nAcceleration;
        private int nJtVelocity;
        private int nJtAcceleration;
        private int nExtAxesVelocity;
        private int nExtAxesAcceleration;

        // Percentages used for the speed and acceleration settings 0 through 7
        private static readonly double[] settingPcts = { 1.0, 5.0, 10.0, 20.0, 40.0, 60.0, 80.0, 100.0 };

        // Motion state
        private bool bEStopHit = false;
        /// <summary>
        /// True only while a drive method is waiting; EStop does nothing unless it is set.
        /// </summary>
        private bool bMotionInProgress = false;

        // Status flags that get accessed between threads. These flags are static and written from
        // the event callbacks while drive methods poll them, so any instance shares one set.
        private static bool bPosUpdate = false;
        private static bool bJointsUpdate = false;
        private static bool bStatusUpdate = false;
        private static bool bMotionComplete = false;
        private static bool bFwdKinUpdate = false;
        private static bool bInvKinUpdate = false;
        private static bool bJointLimitsUpdate = false;
        private static bool bFlangeUpdate = false;
        private static bool bFrameWasAdded = false;

        // Current position data
        private static double gX;
        private static double gY;
        private static double gZ;
        private static double gA;
        private static double gB;
        private static double gC;
        /// <summary>
        /// Status and Turn from the last position update are sent back unchanged with every
        /// DriveAbsolute call, so that call relies on at least one position update having arrived.
        /// </summary>
        private static int gStatus;
        private static int gTurn;

        // Current joint data
        private static double gA1;
        private static double gA2;
        private static double gA3;
        private static double gA4;
        private static double gA5;
        private static double gA6;

        // Current forward kinematics data
        private static double gFK_X;
        private static double gFK_Y;
        private static double gFK_Z;
        private static double gFK_A;
        private static double gFK_B;
        private static double gFK_C;

        // Current inverse kinematics data
        private static double gIK_A1;
        private static double gIK_A2;
        private static double gIK_A3;
        private static double gIK_A4;
        private static double gIK_A5;
        private static double gIK_A6;

        // Current joint range limit data
        private static double gJ1Minus;
        private static double gJ1Plus;
        private static double gJ2Minus;
        private static double gJ2Plus;
        private static double gJ3Minus;
        private static double gJ3Plus;
        private static double gJ4Minus;
        private static double gJ4Plus;
        private static double gJ5Minus;
        private static double gJ5Plus;
        private static double gJ6Minus;
        private static double gJ6Plus;
        private static double gJ7Minus;
        private static double gJ7Plus;
        private static double gJ8Minus;
        private static double gJ8Plus;
        private static double gJ9Minus;
        private static double gJ9Plus;
        private static double gJ10Minus;
        private static double gJ10Plus;
        private static double gJ11Minus;
        private static double gJ11Plus;
        private static double gJ12Minus;
        private static double gJ12Plus;

        // Current flange data
        private static double gFlangeX;
        private static double gFlangeY;
        private static double gFlangeZ;
        private static double gFlangeA;
        private static double gFlangeB;
        private static double gFlangeC;

        /// <summary>
        /// Each construction overwrites gRobot, so only the last-built instance is reachable
        /// through it.
        /// </summary>
        public KukaRobot()
        {
            gRobot=this;
        }

        public void InstallInterface(IKukaInterface kukaInterface)
        {
          iInt = kukaInterface;
        }

        /// <summary>
        /// The tool frame from the last OnTCPInFlangeFrameUpdate: position in inches, angles in degrees.
        /// </summary>
        public static void GetTCPInFlangeFrame(out Vector pos, out Vector rot)
        {
            pos = new Vector { x = gFlangeX, y = gFlangeY, z = gFlangeZ };
            rot = new Vector { x = gFlangeA, y = gFlangeB, z = gFlangeC };
        }

        /// <summary>
        /// Throws ArgumentException when a component is NaN or infinite.
        /// </summary>
        private static void AssertValid(Vector v)
        {
            if (new[] { v.x, v.y, v.z }.Any(d => double.IsNaN(d) || double.IsInfinity(d)))
            {
                throw new ArgumentException("Vector component is not a finite number.");
            }
        }

        /// <summary>
        /// Linear values arrive in millimetres and are stored in inches, e.g. 254 mm becomes 10 in;
        /// the angles are stored as given.
        /// </summary>
        public void OnPosUpdate(double x, double y, double z, double A, double B, double C, int Status, int Turn, bool motionComplete)
        {
            // Convert from mm to inches
            gX = x/25.4;
            gY = y/25.4;
            gZ = z/25.4;
            // Leave orientation angles alone
            gA = A;
            gB = B;
            gC = C;
            gStatus = Status;
            gTurn = Turn;
            
            // The drive loops stop waiting as soon as this flag is false, so position updates must
            // have started before a move is issued.
            bPosUpdate = true;
            // Only sets the completion flag and never clears it; clearing happens at the start of
            // each drive method.
            if (motionComplete) bMotionComplete = true;
        }

        /// <summary>
        /// Joint values are stored as received, with no unit conversion.
        /// </summary>
        public void OnJointsUpdate(double a1, double a2, double a3, double a4, double a5, double a6, bool motionComplete)
        {
            gA1 = a1;
            gA2 = a2;
            gA3 = a3;
            gA4 = a4;
            gA5 = a5;
            gA6 = a6;

            // A completion reported with joint data ends a waiting move just like one reported
            // with a position.
            if (motionComplete) bMotionComplete = true;
        }

        /// <summary>
        /// Same conversion as OnPosUpdate: 50.8 mm is stored as 2 in; Status and Turn are not
        /// stored here.
        /// </summary>
        public void OnFwdKinematicsUpdate(double x, double y, double z, double A, double B, double C, int Status, int Turn) {
            // mm to inches
            gFK_X = x/25.4;
            gFK_Y = y/25.4;
            gFK_Z = z/25.4;
            // Leave orientation angles alone
            gFK_A = A;
            gFK_B = B;
            gFK_C = C;
            bFwdKinUpdate = true;
        }

        public void OnInvKinemateicsUpdate(double a1, double a2, double a3, double a4, double a5, double a6) {
            gIK_A1 = a1;
            gIK_A2 = a2;
            gIK_A3 = a3;
            gIK_A4 = a4;
            gIK_A5 = a5;
            gIK_A6 = a6;
            bInvKinUpdate = true;
        }

        /// <summary>
        /// Twelve minus/plus pairs are stored as received, covering more axes than the six joint
        /// values.
        /// </summary>
        public void OnJointRanges(double j1Minus, double j1Plus, double j2Minus, double j2Plus, double j3Minus, double j3Plus,
                                  double j4Minus, double j4Plus, double j5Minus, double j5Plus, double j6Minus, double j6Plus, 
                                  double j7Minus, double j7Plus, double j8Minus, double j8Plus, double j9Minus, double j9Plus, 
                                  double j10Minus, double j10Plus, double j11Minus, double j11Plus, double j12Minus, double j12Plus) 
        {
            gJ1Minus  = j1Minus;
            gJ1Plus   = j1Plus;
            gJ2Minus  = j2Minus;
            gJ2Plus   = j2Plus;
            gJ3Minus  = j3Minus;
            gJ3Plus   = j3Plus;
            gJ4Minus  = j4Minus;
            gJ4Plus   = j4Plus;
            gJ5Minus  = j5Minus;
            gJ5Plus   = j5Plus;
            gJ6Minus  = j6Minus;
            gJ6Plus   = j6Plus;
            gJ7Minus  = j7Minus;
            gJ7Plus   = j7Plus;
            gJ8Minus  = j8Minus;
            gJ8Plus   = j8Plus;
            gJ9Minus  = j9Minus;
            gJ9Plus   = j9Plus;
            gJ10Minus = j10Minus;
            gJ10Plus  = j10Plus;
            gJ11Minus = j11Minus;
            gJ11Plus  = j11Plus;
            gJ12Minus = j12Minus;
            gJ12Plus  = j12Plus;
            bJointLimitsUpdate = true;
        }

        /// <summary>
        /// Only the frame values are stored and converted to inches; the six joint arguments are
        /// ignored.
        /// </summary>
        public void OnTCPInFlangeFrameUpdate(double x, double y, double z, double A, double B, double C, double a1, double a2, double a3, double a4, double a5, double a6) {
            // Convert from mm to inches
            gFlangeX = x/25.4;
            gFlangeY = y/25.4;
            gFlangeZ = z/25.4;
            // Leave orientation angles alone
            gFlangeA = A;
            gFlangeB = B;
            gFlangeC = C;
            bFlangeUpdate = true;
        }

        public void OnFrameWasAdded() {
            bFrameWasAdded = true;
        }

        /// <summary>
        /// Cancels the current robot program
        /// </summary>
        /// <returns></returns>
        public bool AbortProgram()
        {
            iInt.AbortRobotProgram();
            return true;
        }

        /// <summary>
        /// Stop the motion of the robot by activating the soft E-stop.  
        /// Returns false if no motion is currently active, or if the softstop does not work.
        /// The motion call that is waiting for the robot sees the E-stop and clears it.
        /// </summary>
        /// <returns></returns>
        public bool EStop()
        {
            // With no drive method waiting, the controller E-stop is never called and false is
            // returned.
            if (!this.bMotionInProgress)
            {
                return false;
            }
            // Set before the controller call so a waiting drive loop sees it even if the stop call
            // blocks or fails.
            bEStopHit = true;
            bool stopped = iInt.HitRobotEStop();
            // Cleared regardless of whether the stop worked, so a second EStop call returns false.
            this.bMotionInProgress = false;
            return stopped;
        }

        /// <summary>
        /// Looks up the percentage for a speed or acceleration setting (0 through 7).
        /// Returns false if the setting is out of range.
        /// </summary>
        private static bool GetSettingPct(int setting, out double pct)
        {
            pct = 0.0;
            // Valid settings are 0 through 7; for example 3 maps to 20 percent and 8 or -1 is
            // rejected with pct left at 0.
            if (setting < 0 || setting >= settingPcts.Length) return false;
            pct = settingPcts[setting];
            return true;
        }

        public bool SetVelocity(int vel)
        {
            double pct;
            if (!GetSettingPct(vel, out pct)) return false;
            iInt.SetVelocityPct(pct);
            // The stored level changes only after a valid percentage has been sent, so a rejected
            // value keeps the old level.
            nVelocity = vel;
            return true;
        }

        public bool SetAcceleration(int accel)
        {
            double pct;
            if (!GetSettingPct(accel, out pct)) return false;
            iInt.SetAccelerationPct(pct);
            nAcceleration = accel;
            return true;
        }

        public bool SetJtVelocity(int vel)
        {
            double pct;
            if (!GetSettingPct(vel, out pct)) return false;
            iInt.SetJtVelocityPct(pct);
            nJtVelocity = vel;
            return true;
        }

        public bool SetJtAcceleration(int accel)
        {
            double pct;
            if (!GetSettingPct(accel, out pct)) return false;
            iInt.SetJtAccelerationPct(pct);
            nJtAcceleration = accel;
            return true;
        }

        public bool SetExtAxesVelocity(int vel)
        {
            double pct;
            if (!GetSettingPct(vel, out pct)) return false;
            iInt.SetExtAxesVelocityPct(pct);
            nExtAxesVelocity = vel;
            return true;
        }

        public bool SetExtAxesAcceleration(int accel)
        {
            double pct;
            if (!GetSettingPct(accel, out pct)) return false;
            iInt.SetExtAxesAccelerationPct(pct);
            nExtAxesAcceleration = accel;
            return true;
        }

        /// <summary>
        /// Moves robot using absolute position mode and the currently selected Tool Coordinate system
        /// Will return false if the motion command is not accepted by the robot
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="rot"></param>
        /// <returns></returns>
        public bool DriveAbsolute(Vector pos, Vector rot)
        {
            // Both vectors are validated before any motion state is touched.
            AssertValid(pos);
            AssertValid(rot);

            // Clear return events
            bJointsUpdate = false;
            bStatusUpdate = false;
            bFrameWasAdded = false;
            bMotionComplete = false;
            // All result flags are cleared before the command so leftovers from an earlier move
            // cannot end this wait early.
            bEStopHit = false;

            // Set "in motion" so EStop() will act at this point
            bMotionInProgress = true;

            // Send a motion command
            if (!iInt.DriveToRobotPosition(
                    pos.x * 25.4, pos.y * 25.4, pos.z * 25.4, // Position needs to be in millimeters instead of inches
                    rot.x, rot.y, rot.z,
                    gStatus, gTurn    // Use current turn, status settings
                ))
            {
                bMotionInProgress = false;
                return false;
            }

            // Wait for motion of robot to complete, or for an E-stop
            if (!bMotionComplete)
            {
                // There is no timeout; the wait ends only on completion, an E-stop, or bPosUpdate
                // being false.
                while (true)
                {
                    Thread.Sleep(10);
                    // Nothing in this class clears bPosUpdate, so if no position update has ever
                    // arrived the loop exits on its first pass.
                    if (!bPosUpdate || bEStopHit)
                    {
                        // The E-stop is consumed here so the next move starts from a clean state.
                        bEStopHit = false;
                        break;
                    }
                    if (bMotionComplete)
                    {
                        break;
                    }
                }
            }

            // Returns true even when the wait ended because of an E-stop.
            bMotionInProgress = false;

            return true;
        }

        // Execute multi-point linear motion.
        // returns false if the motion command is not accepted by the robot
        public bool DriveMultiLIN(int numFrames)
        {
            // Same clearing order as DriveAbsolute; the frames for this move are expected to have
            // been sent to the controller beforehand.
            bJointsUpdate = false;
            bStatusUpdate = false;
            bFrameWasAdded = false;
            bMotionComplete = false;
            bEStopHit = false;
            this.bMotionInProgress = true;

            if (!iInt.DoMultiLIN(numFrames))
            {
                this.bMotionInProgress = false;
                return false;
            }

            // Wait for motion of robot to complete, or for an E-stop
            if (!bMotionComplete)
            {
                while (true)
                {
                    Thread.Sleep(10);
                    if (!bPosUpdate || bEStopHit)
                    {
                        bEStopHit = false;
                        break;
                    }
                    if (bMotionComplete)
                    {
                        break;
                    }
                }
            }

            this.bMotionInProgress = false;

            return true;
        }

        // Execute multi-point spline motion.
        // returns false if the motion command is not accepted by the robot
        public bool DriveSpline(int numFrames)
        {
            // Spline variant of DriveMultiLIN, with the same flag handling and wait loop.
            bJointsUpdate = false;
            bStatusUpdate = false;
            bFrameWasAdded = false;
            bMotionComplete = false;
            bEStopHit = false;
            this.bMotionInProgress = true;

            if (!iInt.DoSpline(numFrames))
            {
                this.bMotionInProgress = false;
                return false;
            }

            // Wait for motion of robot to complete, or for an E-stop
            if (!bMotionComplete)
            {
                while (true)
                {
                    Thread.Sleep(10);
                    if (!bPosUpdate || bEStopHit)
                    {
                        bEStopHit = false;
                        break;
                    }
                    if (bMotionComplete)
                    {
                        break;
                    }
                }
            }

            this.bMotionInProgress = false;

            return true;
        }

        // Execute joint motion in absolute mode
        // Returns false if the motion command is not accepted by the robot
        public bool DriveJoints(JointValues jv)
        {
            // Joint values are passed as given, with no unit conversion, unlike the linear drive.
            bJointsUpdate = false;
            bStatusUpdate = false;
            bFrameWasAdded = false;
            bMotionComplete = false;
            bEStopHit = false;
            this.bMotionInProgress = true;

            // Reads indices 0 through 5, matching the fixed size of JointValues.
            if (!iInt.MoveJoints(jv[0], jv[1], jv[2], jv[3], jv[4], jv[5]))
            {
                this.bMotionInProgress = false;
                return false;
            }

            // Wait for motion of robot to complete, or for an E-stop
            if (!bMotionComplete)
            {
                while (true)
                {
                    Thread.Sleep(10);
                    if (!bPosUpdate || bEStopHit)
                    {
                        bEStopHit = false;
                        break;
                    }
                    if (bMotionComplete)
                    {
                        break;
                    }
                }
            }

            this.bMotionInProgress = false;

            return true;
        }

    }

    /// <summary>
    /// A fixed set of six joint values with zero-based index access.
    /// </summary>
    public struct JointValues
    {
        public double j1, j2, j3, j4, j5, j6;

        public double this[int idx]
        {
            get
            {
                switch (idx)
                {
                    case 0: return j1;
                    case 1: return j2;
                    case 2: return j3;
                    case 3: return j4;
                    case 4: return j5;
                    case 5: return j6;
                    // Any index outside 0 through 5 throws, so callers must keep to Size().
                    default: throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (idx)
                {
                    case 0: j1 = value; break;
                    case 1: j2 = value; break;
                    case 2: j3 = value; break;
                    case 3: j4 = value; break;
                    case 4: j5 = value; break;
                    case 5: j6 = value; break;
                    default: throw new IndexOutOfRangeException();
                }
            }
        }

        public int Size()
        {
            return 6;
        }
    }

    /// <summary>
    /// Used both for a position in inches and for angles, depending on the caller.
    /// </summary>
    public struct Vector
    {
        public double x, y, z;
    }

}
