/// <summary>
/// Ways the AND of membership values can be computed.
/// </summary>
public enum FISOperatorAnd {
  FISOpAnd_Min,
  FISOpAnd_Product,
  FISOpAnd_None
}
