/// <summary>
/// Ways a fuzzy inference system can combine rule outputs, plus none.
/// </summary>
public enum FISAggregator {
  FISAgg_Max,
  FISAgg_Probor,
  FISAgg_Sum,
  FISAgg_None
}
