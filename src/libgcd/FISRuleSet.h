#ifndef FISRULESET_H
#define FISRULESET_H

#include <map>
#include <string>
#include <vector>

#include "FISMemberFunction.h"

enum FISOperator { FISOp_And, FISOp_Or, FISOp_None };
enum FISOperatorAnd { FISOpAnd_Min, FISOpAnd_Product, FISOpAnd_None };
enum FISOperatorOr { FISOpOr_Max, FISOpOr_Probor, FISOpOr_None };
enum FISImplicator { FISImp_Min, FISImp_Product, FISImp_None };
enum FISAggregator { FISAgg_Max, FISAgg_Probor, FISAgg_Sum, FISAgg_None };
enum FISDefuzzifier { FISDefuzz_Centroid, FISDefuzz_Bisect, FISDefuzz_MidMax, FISDefuzz_LargeMax, FISDefuzz_SmallMax, FISDefuzz_None };

/*
 * A Mamdani fuzzy inference system with one output, read from a MATLAB .fis text file.
 */
class FISRuleSet
{
public:
	FISRuleSet();

	bool parseFile(const char *filename);
	const char *getMsg();
	int numInputs();
	const char *getInputName(int i);

	// the crisp output for one value per input (clamped to the input ranges); NaN when no rule fires
	double evaluate(const std::vector<double> &inputs);

private:
	struct Variable
	{
		std::string name;
		double min, max;
		std::vector<FISMemberFunction> mfs;
	};
	struct Rule
	{
		std::vector<int> mfs; // per input: 1-based MF index, negative for NOT, 0 when unused
		int output;           // 1-based MF index of the output
		double weight;
		FISOperator op;
	};

	std::vector<Variable> inputs_;
	Variable output_;
	std::vector<Rule> rules_;
	FISOperatorAnd and_;
	FISOperatorOr or_;
	FISImplicator imp_;
	FISAggregator agg_;
	FISDefuzzifier defuzz_;
	std::string msg_;
	std::map<std::string, std::map<std::string, std::string> > sections_; // while parsing

	bool parse(const std::vector<std::string> &ruleLines);
	bool key(const std::string &section, const std::string &name, std::string &value);
	bool parseVariable(const std::string &section, Variable &v);
	bool parseRule(const std::string &line, int number);
};

#endif
