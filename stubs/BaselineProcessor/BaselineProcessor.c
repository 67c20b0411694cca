/*
 * Stand-in for the native baseline processor Brimeto.BaselineProcessor.SIGPSL1L2.dll, which can't be
 * had. Built by gcc into a shared library of exactly that name, it lets the managed wrapper run. It
 * solves no baseline: for each occupation it counts the rover epochs inside the occupation's window
 * and their satellites, and leaves position and covariance zero.
 *
 * Its data files are plain binary: epochs one after another in the receiver data record layout (a
 * 24-byte header with the GPS week at 0, the time of week at 8 and the satellite count byte at 16,
 * then the 176-byte satellite records).
 *
 * The GNSS extension reads the same files and hands each epoch record, unchanged, to the epoch
 * reader's callback.
 *
 * The records below must keep the layout of their C# declarations in ProcessorWrapper.native.cs.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { STATUS_OK = 1, STATUS_ABORTED = 2, STATUS_MISSING_REF = 4, STATUS_MISSING_ROVER = 5 };
enum { OCCUPATION_OK = 1, OCCUPATION_NO_DATA = 3, OCCUPATION_TOO_FEW_SATS = 4, SOLUTION_DGPS = 2 };
enum { EPOCH_HEADER_SIZE = 24, SATELLITE_RECORD_SIZE = 176, EPOCH_MAX_SIZE = 24 + 255 * 176 };
#define SECONDS_PER_WEEK 604800.0

/* The processor's GNSS extension, which reads receiver data files. */
typedef struct { int unused; } aGnssExtension;
typedef struct { aGnssExtension gnss; } aBaselineProcessor;

typedef struct {
    int mPointIdent;
    char mPointNumber[32];
    int mGPSWeekStart;
    double mGPSSecondsStart;
    int mGPSWeekEnd;
    double mGPSSecondsEnd;
    double mBottomOfAntennaHeightOverMarker;
} cPointOccupationDefinition;

typedef struct { int mNstrValue; } cParameterList;
typedef struct { char maKey[32]; double mValue; } cParameter;

typedef struct {
    char mProcPhaseKey[32];
    int mPointOccupationStatus;
    int mSolType;
    double maRelaBaslinVctrEcefXYZ[3];
    double maCovarRelaBaslinVctrEnuNEU[6];
    int mNumSatsMin;
    int mNumSatsMax;
    double mPdopMin;
    double mPdopMax;
    int mNumEpochs;
    int mNumObs;
    cParameterList *maParameter;
    cParameter *mmParameter;
} cPointOccupationResult;

typedef struct {
    cPointOccupationDefinition mPointOcupD;
    cPointOccupationResult mPointOcupR;
} cPointOccupationInfo;

/* The callback objects: four unused bytes, the managed handle slot at 4, then the callbacks. */
typedef struct ProgressIndicator ProgressIndicator;
struct ProgressIndicator {
    int unused;
    int handle;
    void (*begin)(ProgressIndicator *self, const char *phase);
    unsigned char (*report)(ProgressIndicator *self, const char *phase, int percent);
    void (*end)(ProgressIndicator *self, const char *phase);
};

typedef struct ProcessorBridge ProcessorBridge;
struct ProcessorBridge {
    int unused;
    int handle;
    void (*setPosInfo)(ProcessorBridge *self, cPointOccupationInfo *info);
};

typedef struct GnssMeasurementEpochReader GnssMeasurementEpochReader;
struct GnssMeasurementEpochReader {
    int unused;
    int handle;
    void (*addEpochObservations)(GnssMeasurementEpochReader *self, const unsigned char *epochObs);
};

typedef struct { double time; int satellites; } Epoch;

void *CreateBaselineProcessor(void)
{
    return calloc(1, sizeof(aBaselineProcessor));
}

void DeleteBaselineProcessor(void *processor)
{
    free(processor);
}

/* Reads the next epoch record whole; 0 at the end of the file or on a cut record. */
static int ReadEpoch(FILE *file, unsigned char *record)
{
    if (fread(record, 1, EPOCH_HEADER_SIZE, file) != EPOCH_HEADER_SIZE) return 0;
    return fread(record + EPOCH_HEADER_SIZE, SATELLITE_RECORD_SIZE, record[16], file) == record[16];
}

static double EpochTime(const unsigned char *record)
{
    int week;
    double timeOfWeek;
    memcpy(&week, record, sizeof week);
    memcpy(&timeOfWeek, record + 8, sizeof timeOfWeek);
    return week * SECONDS_PER_WEEK + timeOfWeek;
}

void *QueryBaselineProcessorExt(aBaselineProcessor *processor)
{
    return &processor->gnss;
}

/* Hands each epoch of the file to the reader; 0 when the file can't be opened, else 1. */
int ReadEpochObservations(aGnssExtension *extension, const char *fileName, GnssMeasurementEpochReader *reader)
{
    unsigned char *record;
    FILE *file = fopen(fileName, "rb");

    (void)extension;
    if (!file) return 0;
    record = malloc(EPOCH_MAX_SIZE);
    while (ReadEpoch(file, record))
        reader->addEpochObservations(reader, record);
    free(record);
    fclose(file);
    return 1;
}

/* Counts the epochs with observations inside the occupation's window and their satellites. */
static void SolveOccupation(cPointOccupationInfo *info, const Epoch *epochs, size_t count)
{
    const cPointOccupationDefinition *def = &info->mPointOcupD;
    cPointOccupationResult *result = &info->mPointOcupR;
    double start = def->mGPSWeekStart * SECONDS_PER_WEEK + def->mGPSSecondsStart;
    double end = def->mGPSWeekEnd * SECONDS_PER_WEEK + def->mGPSSecondsEnd;
    size_t i;

    result->mNumEpochs = result->mNumObs = result->mNumSatsMin = result->mNumSatsMax = 0;
    for (i = 0; i < count; i++) {
        int satellites = epochs[i].satellites;
        if (satellites == 0 || epochs[i].time < start || epochs[i].time > end) continue;
        if (result->mNumEpochs == 0 || satellites < result->mNumSatsMin) result->mNumSatsMin = satellites;
        if (satellites > result->mNumSatsMax) result->mNumSatsMax = satellites;
        result->mNumEpochs++;
        result->mNumObs += satellites;
    }
    result->mPointOccupationStatus = result->mNumEpochs == 0 ? OCCUPATION_NO_DATA
                                   : result->mNumSatsMax < 4 ? OCCUPATION_TOO_FEW_SATS : OCCUPATION_OK;
    result->mSolType = result->mPointOccupationStatus == OCCUPATION_OK ? SOLUTION_DGPS : 0;
    memset(result->maRelaBaslinVctrEcefXYZ, 0, sizeof result->maRelaBaslinVctrEcefXYZ);
    memset(result->maCovarRelaBaslinVctrEnuNEU, 0, sizeof result->maCovarRelaBaslinVctrEnuNEU);
    result->mPdopMin = result->mPdopMax = 0;
}

/*
 * Runs a baseline: reads the data, then hands each occupation's result to the bridge. Each phase is
 * reported through the progress indicator, and a report answered false stops the run as aborted.
 */
int ProcessBaseline(aBaselineProcessor *processor, const char *referenceFile, const char *roverFile,
                    cPointOccupationInfo *occupations, int count, ProgressIndicator *progress,
                    ProcessorBridge *bridge)
{
    static const char reading[] = "Reading data", processing[] = "Processing occupations";
    unsigned char *record = malloc(EPOCH_MAX_SIZE);
    Epoch *epochs = NULL;
    size_t numEpochs = 0, capacity = 0;
    int status = STATUS_ABORTED, i;
    FILE *file;

    (void)processor;
    progress->begin(progress, reading);
    if (!(file = fopen(referenceFile, "rb"))) { status = STATUS_MISSING_REF; goto done; }
    fclose(file);
    if (!progress->report(progress, reading, 50)) goto done;
    if (!(file = fopen(roverFile, "rb"))) { status = STATUS_MISSING_ROVER; goto done; }
    while (ReadEpoch(file, record)) {
        if (numEpochs == capacity) {
            capacity = capacity ? 2 * capacity : 64;
            epochs = realloc(epochs, capacity * sizeof *epochs);
        }
        epochs[numEpochs].time = EpochTime(record);
        epochs[numEpochs++].satellites = record[16];
    }
    fclose(file);
    if (!progress->report(progress, reading, 100)) goto done;
    progress->end(progress, reading);

    progress->begin(progress, processing);
    for (i = 0; i < count; i++) {
        SolveOccupation(&occupations[i], epochs, numEpochs);
        bridge->setPosInfo(bridge, &occupations[i]);
        if (!progress->report(progress, processing, (i + 1) * 100 / count)) goto done;
    }
    progress->end(progress, processing);
    status = STATUS_OK;
done:
    free(epochs);
    free(record);
    return status;
}
