#include "GCDException.h"

GCDException::GCDException(std::string msg) : std::runtime_error(msg) {
}
