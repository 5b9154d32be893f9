#ifndef FISMEMBERFUNCTION_H
#define FISMEMBERFUNCTION_H

#include <map>
#include <string>
#include <vector>

/*
 * A fuzzy membership function, piecewise linear through the points (x[i], y[i]) with x non-decreasing
 * (two points with the same x make a vertical step). Zero outside [x[0], x[n-1]].
 */
class FISMemberFunction
{
public:
	FISMemberFunction();
	FISMemberFunction(double x1, double x2, double x3, double yMax);
	FISMemberFunction(double x1, double x2, double x3, double x4, double yMax);
	FISMemberFunction(const std::vector<double> &x, const std::vector<double> &y);
	FISMemberFunction(const std::map<double, double> &coords);

	void clear();
	double fuzzify(double x);
	const char *getMsg();
	double getX(int v1, int v2, double y);
	void print();
	bool valid();

	// implication: outMf = inMf limited (min) or scaled (product) by n * weight
	static void FISImpMin(FISMemberFunction *inMf, FISMemberFunction *outMf, double n, double weight);
	static void FISImpProduct(FISMemberFunction *inMf, FISMemberFunction *outMf, double n, double weight);
	// aggregation: outMf = outMf combined with inMf
	static void FISAggMax(FISMemberFunction *inMf, FISMemberFunction *outMf);
	static void FISAggProbor(FISMemberFunction *inMf, FISMemberFunction *outMf);
	static void FISAggSum(FISMemberFunction *inMf, FISMemberFunction *outMf);
	// defuzzification; NaN when the function has no area (centroid, bisector) or no points
	static double FISDefuzzCentroid(FISMemberFunction *mf);
	static double FISDefuzzBisect(FISMemberFunction *mf);
	static double FISDefuzzMidMax(FISMemberFunction *mf);
	static double FISDefuzzLargeMax(FISMemberFunction *mf);
	static double FISDefuzzSmallMax(FISMemberFunction *mf);

private:
	std::vector<double> x_, y_;
	std::string msg_;

	void add(double x, double y);
	double side(double x, bool right) const;
	static void combine(FISMemberFunction *inMf, FISMemberFunction *outMf, int op);
	static void maxRange(FISMemberFunction *mf, double *xMin, double *xMax);
};

#endif
