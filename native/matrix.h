// Native dense matrix types shared by the dense and sparse matrix entries.
#ifndef MATRIX_H
#define MATRIX_H
#include <complex>
#include <Eigen/Dense>
#include <mpreal.h>
#include <unsupported/Eigen/MPRealSupport>
#include "arbprec.h"

typedef Eigen::Matrix<mpfr::mpreal, Eigen::Dynamic, Eigen::Dynamic> MatR;
typedef Eigen::Matrix<std::complex<mpfr::mpreal>, Eigen::Dynamic, Eigen::Dynamic> MatC;

// Sets mpreal's default precision (thread-local in MPFR) to the working precision.
void set_working_prec();
#endif
