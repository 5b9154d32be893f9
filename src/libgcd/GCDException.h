#ifndef GCDEXCEPTION_H
#define GCDEXCEPTION_H

#include <stdexcept>
#include <string>

// The error a libgcd constructor throws; the SWIG interface turns it into a C# exception with its message.
class GCDException : public std::runtime_error {
public:
    GCDException(std::string msg);
};

#endif
