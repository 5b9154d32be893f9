/// <summary>
/// Logical connectives that can join rule antecedents, plus none.
/// </summary>
public enum FISOperator {
  FISOp_And,
  FISOp_Or,
  FISOp_None
}
