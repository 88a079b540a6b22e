/*
 * Parses state and status codes from the first two arguments, logs them, then logs each remaining
 * argument.
 */
using System.Linq;
using MSCRMToolKit;

DemandeState state = new DemandeState { StateCode = int.Parse(args[0]), StatusCode = int.Parse(args[1]) };
LogManager.WriteLog("StateCode " + state.StateCode + ", StatusCode " + state.StatusCode);
foreach (string message in args.Skip(2)) LogManager.WriteLog(message);
