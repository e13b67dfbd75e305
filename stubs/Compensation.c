/*
 * Stand-in for the native compensation library
 * (Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Compensation), which cannot be had here.
 * It exports the eight entry points that CompensationLibraryWrapper calls and does plain open/short
 * residual compensation:
 *   a compensation data file holds four numbers "R L G C": the residual series resistance (ohm) and
 *   inductance (H), and the residual shunt conductance (S) and capacitance (F);
 *   Zs = R + jwL, Yo = G + jwC, w = 2 pi freq; for the E5250A form the file's values are per metre
 *   and are multiplied by the total cable length;
 *   Z = (Zm - Zs) / (1 - (Zm - Zs) Yo).
 * The B220xA (DalroVik_*) and E5250A (AgE5250A_*) forms keep separate state.
 */
#include <complex.h>
#include <math.h>
#include <stdio.h>

/* Residuals read from a compensation data file. */
typedef struct
{
	int set;
	double r, l, g, c;
} residuals;

static residuals dalrovik, e5250a;

/* Reads "R L G C" from file; on failure no file is left set. */
static int load(residuals *res, const char *file)
{
	residuals read = { 1, 0, 0, 0, 0 };
	FILE *stream = file ? fopen(file, "r") : NULL;
	int count = stream ? fscanf(stream, "%lf %lf %lf %lf", &read.r, &read.l, &read.g, &read.c) : 0;

	if(stream)
		fclose(stream);
	res->set = 0;
	if(count != 4)
		return 0;
	*res = read;
	return 1;
}

/* Compensates an impedance reading, or an admittance one when admittance is set. */
static int compensate(const residuals *res, double length, int admittance, double freq,
	double raw_r, double raw_i, double *comp_r, double *comp_i)
{
	double w = 2 * M_PI * freq;
	double complex zs = length * (res->r + I * w * res->l);
	double complex yo = length * (res->g + I * w * res->c);
	double complex zm = raw_r + I * raw_i;
	double complex z;

	if(!res->set)
		return 0;
	if(admittance)
		zm = 1 / zm;
	z = (zm - zs) / (1 - (zm - zs) * yo);
	if(admittance)
		z = 1 / z;
	*comp_r = creal(z);
	*comp_i = cimag(z);
	return 1;
}

int DalroVik_SetCompenCFile(const char *filename) { return load(&dalrovik, filename); }

int DalroVik_Reset(void) { dalrovik.set = 0; return 1; }

int DalroVik_CompenImpedance(double freq, double raw_r, double raw_i, double *comp_r, double *comp_i)
{
	return compensate(&dalrovik, 1, 0, freq, raw_r, raw_i, comp_r, comp_i);
}

int DalroVik_CompenAdmittance(double freq, double raw_r, double raw_i, double *comp_r, double *comp_i)
{
	return compensate(&dalrovik, 1, 1, freq, raw_r, raw_i, comp_r, comp_i);
}

int AgE5250A_SetCompenCFile(const char *filename) { return load(&e5250a, filename); }

int AgE5250A_Reset(void) { e5250a.set = 0; return 1; }

int AgE5250A_CompenImpedance(double freq, double len_hptrx, double len_usrtrx, double len_usrcoax,
	double raw_r, double raw_i, double *comp_r, double *comp_i)
{
	return compensate(&e5250a, len_hptrx + len_usrtrx + len_usrcoax, 0, freq, raw_r, raw_i, comp_r, comp_i);
}

int AgE5250A_CompenAdmittance(double freq, double len_hptrx, double len_usrtrx, double len_usrcoax,
	double raw_r, double raw_i, double *comp_r, double *comp_i)
{
	return compensate(&e5250a, len_hptrx + len_usrtrx + len_usrcoax, 1, freq, raw_r, raw_i, comp_r, comp_i);
}
