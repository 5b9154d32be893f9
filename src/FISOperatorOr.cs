/// <summary>
/// Ways the OR of membership values can be computed.
/// </summary>
public enum FISOperatorOr {
  FISOpOr_Max,
  FISOpOr_Probor,
  FISOpOr_None
}
