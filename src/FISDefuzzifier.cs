/// <summary>
/// Ways to turn aggregated fuzzy output into one crisp value.
/// </summary>
public enum FISDefuzzifier {
  FISDefuzz_Centroid,
  FISDefuzz_Bisect,
  FISDefuzz_MidMax,
  FISDefuzz_LargeMax,
  FISDefuzz_SmallMax,
  FISDefuzz_None
}
