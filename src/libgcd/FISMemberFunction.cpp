#include "FISMemberFunction.h"

#include <algorithm>
#include <cmath>
#include <cstdio>
#include <limits>

FISMemberFunction::FISMemberFunction()
{
}

FISMemberFunction::FISMemberFunction(double x1, double x2, double x3, double yMax)
{
	add(x1, 0);
	add(x2, yMax);
	add(x3, 0);
}

FISMemberFunction::FISMemberFunction(double x1, double x2, double x3, double x4, double yMax)
{
	add(x1, 0);
	add(x2, yMax);
	add(x3, yMax);
	add(x4, 0);
}

FISMemberFunction::FISMemberFunction(const std::vector<double> &x, const std::vector<double> &y)
	: x_(x), y_(y)
{
}

FISMemberFunction::FISMemberFunction(const std::map<double, double> &coords)
{
	for (std::map<double, double>::const_iterator it = coords.begin(); it != coords.end(); ++it)
		add(it->first, it->second);
}

void FISMemberFunction::clear()
{
	x_.clear();
	y_.clear();
	msg_.clear();
}

// appends a point, dropping one that repeats the last
void FISMemberFunction::add(double x, double y)
{
	if (!x_.empty() && x_.back() == x && y_.back() == y)
		return;
	x_.push_back(x);
	y_.push_back(y);
}

// the limit of the function just right (or left) of x
double FISMemberFunction::side(double x, bool right) const
{
	for (size_t i = 0; i + 1 < x_.size() && i + 1 < y_.size(); i++)
	{
		double a = x_[i], b = x_[i + 1];
		if (a < b && (right ? (a <= x && x < b) : (a < x && x <= b)))
			return y_[i] + (y_[i + 1] - y_[i]) * (x - a) / (b - a);
	}
	return 0;
}

double FISMemberFunction::fuzzify(double x)
{
	double v = std::max(side(x, false), side(x, true));
	for (size_t i = 0; i < x_.size() && i < y_.size(); i++)
		if (x_[i] == x)
			v = std::max(v, y_[i]);
	return v;
}

const char *FISMemberFunction::getMsg()
{
	return msg_.c_str();
}

// x at which the line through points v1 and v2 reaches y
double FISMemberFunction::getX(int v1, int v2, double y)
{
	int n = (int)std::min(x_.size(), y_.size());
	if (v1 < 0 || v2 < 0 || v1 >= n || v2 >= n)
		return std::numeric_limits<double>::quiet_NaN();
	if (y_[v2] == y_[v1])
		return x_[v1];
	return x_[v1] + (y - y_[v1]) * (x_[v2] - x_[v1]) / (y_[v2] - y_[v1]);
}

void FISMemberFunction::print()
{
	for (size_t i = 0; i < x_.size() && i < y_.size(); i++)
		printf("(%g, %g) ", x_[i], y_[i]);
	printf("\n");
}

bool FISMemberFunction::valid()
{
	msg_.clear();
	if (x_.size() != y_.size())
		msg_ = "The x and y coordinates differ in number.";
	else if (x_.empty())
		msg_ = "The membership function has no points.";
	for (size_t i = 0; msg_.empty() && i < x_.size(); i++)
	{
		if (i > 0 && x_[i] < x_[i - 1])
			msg_ = "The x coordinates are not in increasing order.";
		else if (y_[i] < 0)
			msg_ = "A membership value is negative.";
	}
	return msg_.empty();
}

void FISMemberFunction::FISImpMin(FISMemberFunction *inMf, FISMemberFunction *outMf, double n, double weight)
{
	double h = n * weight;
	outMf->clear();
	if (h <= 0)
		return;
	for (size_t i = 0; i < inMf->x_.size(); i++)
	{
		if (i > 0 && (inMf->y_[i - 1] - h) * (inMf->y_[i] - h) < 0)
			outMf->add(inMf->getX((int)i - 1, (int)i, h), h);
		outMf->add(inMf->x_[i], std::min(inMf->y_[i], h));
	}
}

void FISMemberFunction::FISImpProduct(FISMemberFunction *inMf, FISMemberFunction *outMf, double n, double weight)
{
	double h = n * weight;
	outMf->clear();
	if (h <= 0)
		return;
	for (size_t i = 0; i < inMf->x_.size(); i++)
		outMf->add(inMf->x_[i], inMf->y_[i] * h);
}

// op: 0 max, 1 probor, 2 sum. Exact for max and sum; probor (quadratic between points) is sampled.
void FISMemberFunction::combine(FISMemberFunction *inMf, FISMemberFunction *outMf, int op)
{
	if (inMf->x_.empty())
		return;
	if (outMf->x_.empty())
	{
		outMf->x_ = inMf->x_;
		outMf->y_ = inMf->y_;
		return;
	}
	std::vector<double> xs(inMf->x_);
	xs.insert(xs.end(), outMf->x_.begin(), outMf->x_.end());
	std::sort(xs.begin(), xs.end());
	xs.erase(std::unique(xs.begin(), xs.end()), xs.end());

	FISMemberFunction r;
	for (size_t i = 0; i + 1 < xs.size(); i++)
	{
		double a = xs[i], b = xs[i + 1];
		double fa = inMf->side(a, true), fb = inMf->side(b, false);
		double ga = outMf->side(a, true), gb = outMf->side(b, false);
		if (op == 0)
		{
			r.add(a, std::max(fa, ga));
			if ((fa - ga) * (fb - gb) < 0)
			{
				double t = (fa - ga) / ((fa - ga) - (fb - gb));
				r.add(a + t * (b - a), fa + t * (fb - fa));
			}
			r.add(b, std::max(fb, gb));
		}
		else if (op == 2)
		{
			r.add(a, fa + ga);
			r.add(b, fb + gb);
		}
		else
		{
			const int steps = 16;
			for (int k = 0; k <= steps; k++)
			{
				double t = (double)k / steps;
				double f = fa + t * (fb - fa), g = ga + t * (gb - ga);
				r.add(a + t * (b - a), f + g - f * g);
			}
		}
	}
	outMf->x_ = r.x_;
	outMf->y_ = r.y_;
}

void FISMemberFunction::FISAggMax(FISMemberFunction *inMf, FISMemberFunction *outMf)
{
	combine(inMf, outMf, 0);
}

void FISMemberFunction::FISAggProbor(FISMemberFunction *inMf, FISMemberFunction *outMf)
{
	combine(inMf, outMf, 1);
}

void FISMemberFunction::FISAggSum(FISMemberFunction *inMf, FISMemberFunction *outMf)
{
	combine(inMf, outMf, 2);
}

double FISMemberFunction::FISDefuzzCentroid(FISMemberFunction *mf)
{
	double area = 0, moment = 0;
	for (size_t i = 0; i + 1 < mf->x_.size(); i++)
	{
		double x0 = mf->x_[i], x1 = mf->x_[i + 1], y0 = mf->y_[i], y1 = mf->y_[i + 1];
		area += (y0 + y1) * (x1 - x0) / 2;
		moment += (x1 - x0) * (x0 * (2 * y0 + y1) + x1 * (y0 + 2 * y1)) / 6;
	}
	if (area <= 0)
		return std::numeric_limits<double>::quiet_NaN();
	return moment / area;
}

double FISMemberFunction::FISDefuzzBisect(FISMemberFunction *mf)
{
	double total = 0;
	for (size_t i = 0; i + 1 < mf->x_.size(); i++)
		total += (mf->y_[i] + mf->y_[i + 1]) * (mf->x_[i + 1] - mf->x_[i]) / 2;
	if (total <= 0)
		return std::numeric_limits<double>::quiet_NaN();
	double left = total / 2;
	for (size_t i = 0; i + 1 < mf->x_.size(); i++)
	{
		double x0 = mf->x_[i], dx = mf->x_[i + 1] - x0, y0 = mf->y_[i], y1 = mf->y_[i + 1];
		double a = (y0 + y1) * dx / 2;
		if (a > 0 && a >= left)
		{
			// area from x0 to x0 + s is y0 s + k s^2 / 2
			double k = (y1 - y0) / dx;
			if (k == 0)
				return x0 + left / y0;
			return x0 + (std::sqrt(y0 * y0 + 2 * k * left) - y0) / k;
		}
		left -= a;
	}
	return mf->x_.back();
}

// smallest and largest x at which the function takes its maximum
void FISMemberFunction::maxRange(FISMemberFunction *mf, double *xMin, double *xMax)
{
	*xMin = *xMax = std::numeric_limits<double>::quiet_NaN();
	if (mf->y_.empty())
		return;
	double yMax = *std::max_element(mf->y_.begin(), mf->y_.end());
	for (size_t i = 0; i < mf->x_.size(); i++)
	{
		if (mf->y_[i] == yMax)
		{
			if (std::isnan(*xMin))
				*xMin = mf->x_[i];
			*xMax = mf->x_[i];
		}
	}
}

double FISMemberFunction::FISDefuzzMidMax(FISMemberFunction *mf)
{
	double a, b;
	maxRange(mf, &a, &b);
	return (a + b) / 2;
}

double FISMemberFunction::FISDefuzzLargeMax(FISMemberFunction *mf)
{
	double a, b;
	maxRange(mf, &a, &b);
	return b;
}

double FISMemberFunction::FISDefuzzSmallMax(FISMemberFunction *mf)
{
	double a, b;
	maxRange(mf, &a, &b);
	return a;
}
