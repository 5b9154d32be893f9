#include "FISRuleSet.h"

#include <algorithm>
#include <cmath>
#include <cstdlib>
#include <fstream>
#include <limits>
#include <locale>
#include <sstream>

namespace
{
	std::string trim(const std::string &s)
	{
		size_t a = s.find_first_not_of(" \t\r\n");
		if (a == std::string::npos)
			return "";
		return s.substr(a, s.find_last_not_of(" \t\r\n") - a + 1);
	}

	std::string unquote(const std::string &s)
	{
		std::string t = trim(s);
		if (t.size() >= 2 && t[0] == '\'' && t[t.size() - 1] == '\'')
			return t.substr(1, t.size() - 2);
		return t;
	}

	// the numbers of a string such as "[0 0.5 2]"; false when something else is in it
	bool numbers(const std::string &s, std::vector<double> &out)
	{
		std::string t = s;
		std::replace(t.begin(), t.end(), '[', ' ');
		std::replace(t.begin(), t.end(), ']', ' ');
		std::replace(t.begin(), t.end(), ',', ' ');
		std::istringstream in(t);
		in.imbue(std::locale::classic());
		out.clear();
		double d;
		while (in >> d)
			out.push_back(d);
		return in.eof();
	}

	bool integer(const std::string &s, int &out)
	{
		std::vector<double> v;
		if (!numbers(s, v) || v.size() != 1 || v[0] != std::floor(v[0]))
			return false;
		out = (int)v[0];
		return true;
	}

	int method(const std::string &value, const char *const names[], int count)
	{
		for (int i = 0; i < count; i++)
			if (value == names[i])
				return i;
		return count;
	}
}

FISRuleSet::FISRuleSet()
	: and_(FISOpAnd_None), or_(FISOpOr_None), imp_(FISImp_None), agg_(FISAgg_None), defuzz_(FISDefuzz_None)
{
}

const char *FISRuleSet::getMsg()
{
	return msg_.c_str();
}

int FISRuleSet::numInputs()
{
	return (int)inputs_.size();
}

const char *FISRuleSet::getInputName(int i)
{
	if (i < 0 || i >= (int)inputs_.size())
		return "";
	return inputs_[i].name.c_str();
}

bool FISRuleSet::key(const std::string &section, const std::string &name, std::string &value)
{
	if (sections_.find(section) == sections_.end())
	{
		msg_ = "Missing section [" + section + "].";
		return false;
	}
	std::map<std::string, std::string> &keys = sections_[section];
	if (keys.find(name) == keys.end())
	{
		msg_ = "Missing key " + name + " in [" + section + "].";
		return false;
	}
	value = keys[name];
	return true;
}

bool FISRuleSet::parseFile(const char *filename)
{
	inputs_.clear();
	rules_.clear();
	sections_.clear();
	msg_.clear();
	output_ = Variable();

	std::ifstream file(filename ? filename : "");
	if (!file)
	{
		msg_ = std::string("Unable to open the FIS file ") + (filename ? filename : "") + ".";
		return false;
	}
	std::vector<std::string> ruleLines;
	std::string line, section;
	while (std::getline(file, line))
	{
		line = trim(line);
		if (line.empty() || line[0] == '%' || line[0] == '#')
			continue;
		if (line[0] == '[' && line[line.size() - 1] == ']')
		{
			section = line.substr(1, line.size() - 2);
			sections_[section];
		}
		else if (section == "Rules")
			ruleLines.push_back(line);
		else if (line.find('=') != std::string::npos)
			sections_[section][trim(line.substr(0, line.find('=')))] = trim(line.substr(line.find('=') + 1));
	}

	bool ok = parse(ruleLines);
	sections_.clear();
	if (!ok)
	{
		inputs_.clear();
		rules_.clear();
	}
	return ok;
}

bool FISRuleSet::parse(const std::vector<std::string> &ruleLines)
{
	static const char *const andNames[] = { "min", "prod" };
	static const char *const orNames[] = { "max", "probor" };
	static const char *const impNames[] = { "min", "prod" };
	static const char *const aggNames[] = { "max", "probor", "sum" };
	static const char *const defuzzNames[] = { "centroid", "bisector", "mom", "lom", "som" };

	std::string value;
	int nInputs, nOutputs, nRules;
	if (sections_.find("System") != sections_.end() && sections_["System"].count("Type") &&
		unquote(sections_["System"]["Type"]) != "mamdani")
	{
		msg_ = "Only Mamdani systems are supported (Type=" + sections_["System"]["Type"] + ").";
		return false;
	}
	const char *intKeys[] = { "NumInputs", "NumOutputs", "NumRules" };
	int *intValues[] = { &nInputs, &nOutputs, &nRules };
	for (int i = 0; i < 3; i++)
	{
		if (!key("System", intKeys[i], value))
			return false;
		if (!integer(value, *intValues[i]) || *intValues[i] < 0)
		{
			msg_ = std::string("Invalid ") + intKeys[i] + " in [System]: " + value + ".";
			return false;
		}
	}
	if (nOutputs != 1)
	{
		msg_ = "Only systems with one output are supported.";
		return false;
	}

	const char *methodKeys[] = { "AndMethod", "OrMethod", "ImpMethod", "AggMethod", "DefuzzMethod" };
	const char *const *methodNames[] = { andNames, orNames, impNames, aggNames, defuzzNames };
	int methodCounts[] = { 2, 2, 2, 3, 5 };
	int methods[5];
	for (int i = 0; i < 5; i++)
	{
		if (!key("System", methodKeys[i], value))
			return false;
		methods[i] = method(unquote(value), methodNames[i], methodCounts[i]);
		if (methods[i] == methodCounts[i])
		{
			msg_ = std::string("Unsupported ") + methodKeys[i] + " " + value + ".";
			return false;
		}
	}
	and_ = (FISOperatorAnd)methods[0];
	or_ = (FISOperatorOr)methods[1];
	imp_ = (FISImplicator)methods[2];
	agg_ = (FISAggregator)methods[3];
	defuzz_ = (FISDefuzzifier)methods[4];

	inputs_.resize(nInputs);
	for (int i = 0; i < nInputs; i++)
	{
		std::ostringstream name;
		name << "Input" << i + 1;
		if (!parseVariable(name.str(), inputs_[i]))
			return false;
	}
	if (!parseVariable("Output1", output_))
		return false;

	if (sections_.find("Rules") == sections_.end())
	{
		msg_ = "Missing section [Rules].";
		return false;
	}
	if ((int)ruleLines.size() != nRules)
	{
		std::ostringstream s;
		s << "NumRules is " << nRules << " but [Rules] holds " << ruleLines.size() << " rules.";
		msg_ = s.str();
		return false;
	}
	for (size_t i = 0; i < ruleLines.size(); i++)
		if (!parseRule(ruleLines[i], (int)i + 1))
			return false;
	return true;
}

// [InputN] or [OutputN]: Name='x', Range=[min max], NumMFs=n, MFi='name':'trimf'|'trapmf',[params]
bool FISRuleSet::parseVariable(const std::string &section, Variable &v)
{
	std::string value;
	std::vector<double> range;
	int nMfs;
	if (!key(section, "Name", value))
		return false;
	v.name = unquote(value);
	if (!key(section, "Range", value))
		return false;
	if (!numbers(value, range) || range.size() != 2 || range[0] >= range[1])
	{
		msg_ = "Invalid Range in [" + section + "]: " + value + ".";
		return false;
	}
	v.min = range[0];
	v.max = range[1];
	if (!key(section, "NumMFs", value))
		return false;
	if (!integer(value, nMfs) || nMfs < 1)
	{
		msg_ = "Invalid NumMFs in [" + section + "]: " + value + ".";
		return false;
	}
	v.mfs.clear();
	for (int i = 1; i <= nMfs; i++)
	{
		std::ostringstream mfKey;
		mfKey << "MF" << i;
		if (!key(section, mfKey.str(), value))
			return false;
		// 'name':'type',[params]
		size_t colon = value.find("':'"), comma = value.find(',', colon == std::string::npos ? 0 : colon);
		std::vector<double> p;
		std::string type = colon == std::string::npos || comma == std::string::npos ? "" :
			unquote(value.substr(colon + 2, comma - colon - 2));
		bool ok = comma != std::string::npos && numbers(value.substr(comma + 1), p);
		if (type == "trimf" && ok && p.size() == 3 && p[0] <= p[1] && p[1] <= p[2])
			v.mfs.push_back(FISMemberFunction(p[0], p[1], p[2], 1.0));
		else if (type == "trapmf" && ok && p.size() == 4 && p[0] <= p[1] && p[1] <= p[2] && p[2] <= p[3])
			v.mfs.push_back(FISMemberFunction(p[0], p[1], p[2], p[3], 1.0));
		else
		{
			msg_ = "Invalid " + mfKey.str() + " in [" + section + "] (only trimf and trapmf are supported): " + value + ".";
			return false;
		}
	}
	return true;
}

// "1 -2, 3 (1) : 1": input MF indices, output MF index, (weight) : 1 for AND, 2 for OR
bool FISRuleSet::parseRule(const std::string &line, int number)
{
	std::ostringstream where;
	where << "Rule " << number << " (" << line << ")";
	size_t comma = line.find(','), open = line.find('('), close = line.find(')'), colon = line.find(':');
	std::vector<double> in, out, weight;
	int op = 0;
	if (comma == std::string::npos || open == std::string::npos || close == std::string::npos || colon == std::string::npos ||
		!(comma < open && open < close && close < colon) ||
		!numbers(line.substr(0, comma), in) || !numbers(line.substr(comma + 1, open - comma - 1), out) ||
		!numbers(line.substr(open + 1, close - open - 1), weight) || weight.size() != 1 ||
		!integer(line.substr(colon + 1), op) || (op != 1 && op != 2) ||
		in.size() != inputs_.size() || out.size() != 1)
	{
		msg_ = where.str() + " is not a rule of this system.";
		return false;
	}
	Rule r;
	for (size_t i = 0; i < in.size(); i++)
	{
		int mf = (int)in[i];
		if (mf != in[i] || std::abs(mf) > (int)inputs_[i].mfs.size())
		{
			std::ostringstream s;
			s << where.str() << " names membership function " << in[i] << " of input " << inputs_[i].name
				<< ", which has " << inputs_[i].mfs.size() << ".";
			msg_ = s.str();
			return false;
		}
		r.mfs.push_back(mf);
	}
	r.output = (int)out[0];
	if (r.output != out[0] || r.output < 1 || r.output > (int)output_.mfs.size())
	{
		std::ostringstream s;
		s << where.str() << " names membership function " << out[0] << " of output " << output_.name
			<< ", which has " << output_.mfs.size() << ".";
		msg_ = s.str();
		return false;
	}
	r.weight = weight[0];
	r.op = op == 1 ? FISOp_And : FISOp_Or;
	rules_.push_back(r);
	return true;
}

double FISRuleSet::evaluate(const std::vector<double> &inputs)
{
	FISMemberFunction aggregated, implied;
	for (size_t r = 0; r < rules_.size(); r++)
	{
		const Rule &rule = rules_[r];
		double strength = -1;
		for (size_t i = 0; i < rule.mfs.size() && i < inputs.size(); i++)
		{
			if (rule.mfs[i] == 0)
				continue;
			double x = std::min(std::max(inputs[i], inputs_[i].min), inputs_[i].max);
			double m = inputs_[i].mfs[std::abs(rule.mfs[i]) - 1].fuzzify(x);
			if (rule.mfs[i] < 0)
				m = 1 - m;
			if (strength < 0)
				strength = m;
			else if (rule.op == FISOp_And)
				strength = and_ == FISOpAnd_Min ? std::min(strength, m) : strength * m;
			else
				strength = or_ == FISOpOr_Max ? std::max(strength, m) : strength + m - strength * m;
		}
		if (strength <= 0)
			continue;
		FISMemberFunction &mf = output_.mfs[rule.output - 1];
		if (imp_ == FISImp_Min)
			FISMemberFunction::FISImpMin(&mf, &implied, strength, rule.weight);
		else
			FISMemberFunction::FISImpProduct(&mf, &implied, strength, rule.weight);
		if (agg_ == FISAgg_Max)
			FISMemberFunction::FISAggMax(&implied, &aggregated);
		else if (agg_ == FISAgg_Probor)
			FISMemberFunction::FISAggProbor(&implied, &aggregated);
		else
			FISMemberFunction::FISAggSum(&implied, &aggregated);
	}
	switch (defuzz_)
	{
	case FISDefuzz_Centroid: return FISMemberFunction::FISDefuzzCentroid(&aggregated);
	case FISDefuzz_Bisect: return FISMemberFunction::FISDefuzzBisect(&aggregated);
	case FISDefuzz_MidMax: return FISMemberFunction::FISDefuzzMidMax(&aggregated);
	case FISDefuzz_LargeMax: return FISMemberFunction::FISDefuzzLargeMax(&aggregated);
	case FISDefuzz_SmallMax: return FISMemberFunction::FISDefuzzSmallMax(&aggregated);
	default: return std::numeric_limits<double>::quiet_NaN();
	}
}
