// Stand-in for the robot maker's controller library (KukaCoreInterface), which can't be had here:
// the two interfaces through which the driver's back end talks to the controller, with only the
// members that KukaRobot calls or implements. SimulatedKukaController implements the controller side.
namespace KukaCoreInterface
{
    /// <summary>
    /// Commands to the controller. Linear values are in millimetres, angles in degrees.
    /// </summary>
    public interface IKukaInterface
    {
        void AbortRobotProgram();
        bool HitRobotEStop();
        void SetVelocityPct(double pct);
        void SetAccelerationPct(double pct);
        void SetJtVelocityPct(double pct);
        void SetJtAccelerationPct(double pct);
        void SetExtAxesVelocityPct(double pct);
        void SetExtAxesAccelerationPct(double pct);
        bool DriveToRobotPosition(double x, double y, double z, double A, double B, double C, int status, int turn);
        bool DoMultiLIN(int numFrames);
        bool DoSpline(int numFrames);
        bool MoveJoints(double a1, double a2, double a3, double a4, double a5, double a6);
    }

    /// <summary>
    /// Updates from the controller. Linear values are in millimetres, angles in degrees.
    /// </summary>
    public interface IKukaEvents
    {
        void OnPosUpdate(double x, double y, double z, double A, double B, double C, int Status, int Turn, bool motionComplete);
        void OnJointsUpdate(double a1, double a2, double a3, double a4, double a5, double a6, bool motionComplete);
        void OnFwdKinematicsUpdate(double x, double y, double z, double A, double B, double C, int Status, int Turn);
        void OnInvKinemateicsUpdate(double a1, double a2, double a3, double a4, double a5, double a6);
        void OnJointRanges(double j1Minus, double j1Plus, double j2Minus, double j2Plus, double j3Minus, double j3Plus,
                           double j4Minus, double j4Plus, double j5Minus, double j5Plus, double j6Minus, double j6Plus,
                           double j7Minus, double j7Plus, double j8Minus, double j8Plus, double j9Minus, double j9Plus,
                           double j10Minus, double j10Plus, double j11Minus, double j11Plus, double j12Minus, double j12Plus);
        void OnTCPInFlangeFrameUpdate(double x, double y, double z, double A, double B, double C,
                                      double a1, double a2, double a3, double a4, double a5, double a6);
        void OnFrameWasAdded();
    }
}
