/*
 * Runs one axis of a motion card through a list of moves from the command line. Main checks the
 * arguments, opens the driver, passes the card, axis and arguments to Move, and closes the driver
 * after Move returns, even when Move has failed. Move initialises the card, then for each distance
 * starts a move, polls until the axis stops and prints the position it reads back. Each failing
 * driver call goes through Fail, so the exit code is 0 on success, 1 on a failed call and 2 on bad
 * usage.
 */
using System;
using System.Globalization;
using System.Threading;
using PCI_M114GL;

namespace PCI_M114GL_Example
{
    /// <summary>
    /// Moves one axis of a card by each distance given, in turn, and prints where it stops.
    /// Usage: PCI_M114GL_Example SwitchCardNo AxisNo Dist [Dist ...]
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Every move uses this same profile: start velocity, maximum velocity, and acceleration
        /// and deceleration times.
        /// </summary>
        const double StrVel = 0;
        const double MaxVel = 10000;
        const double Tacc = 0.1;
        const double Tdec = 0.1;

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: PCI_M114GL_Example SwitchCardNo AxisNo Dist [Dist ...]");
                return 2;
            }
            // UInt16.Parse throws on text like "-1" or "70000", which ends the program before the
            // driver is opened.
            UInt16 card = UInt16.Parse(args[0]);
            UInt16 axis = UInt16.Parse(args[1]);
            Int16 existcards = 0;
            Int16 sts = CPCI_M114GL.CS_M114GL_open(ref existcards);
            if (sts != 0)
                return Fail("CS_M114GL_open", sts);
            int result = Move(card, axis, args);
            // If close fails, Fail returns 1, and that replaces the result from Move.
            sts = CPCI_M114GL.CS_M114GL_close();
            if (sts != 0)
                return Fail("CS_M114GL_close", sts);
            return result;
        }

        static int Move(UInt16 card, UInt16 axis, string[] args)
        {
            Int16 sts = CPCI_M114GL.CS_M114GL_initial(card);
            if (sts != 0)
                return Fail("CS_M114GL_initial: no card " + card, sts);
            for (int i = 2; i < args.Length; i++)
            {
                // Invariant culture makes "2.5" mean two and a half under every system locale.
                double dist = double.Parse(args[i], CultureInfo.InvariantCulture);
                sts = CPCI_M114GL.CS_M114GL_start_tr_move(card, axis, dist, StrVel, MaxVel, Tacc, Tdec);
                if (sts != 0)
                    return Fail("CS_M114GL_start_tr_move", sts);
                // motion_done answers 0 once the axis has stopped; a negative status is an error.
                while ((sts = CPCI_M114GL.CS_M114GL_motion_done(card, axis)) != 0)
                {
                    if (sts < 0)
                        return Fail("CS_M114GL_motion_done", sts);
                    Thread.Sleep(10);
                }
                double pos = 0;
                sts = CPCI_M114GL.CS_M114GL_get_position(card, axis, ref pos);
                if (sts != 0)
                    return Fail("CS_M114GL_get_position", sts);
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "card {0} axis {1}: position {2}", card, axis, pos));
            }
            return 0;
        }

        static int Fail(string call, Int16 sts)
        {
            Console.Error.WriteLine(call + " failed, status " + sts);
            return 1;
        }
    }
}
