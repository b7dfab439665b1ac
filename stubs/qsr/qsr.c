/*
 * Stand-in for the host's native runtime library (QSR/QSSYS), the C runtime and the Windows calls
 * that Module1 declares extern. Built 32-bit into libqsr.so. Only the functions that the jobs call,
 * doing the real work; memset, memcpy, strlen and strcmp come from the C library through the same
 * library handle. s_QS_Time is seconds since 1970-01-01, then milliseconds, both 32-bit unsigned.
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define WINAPI __attribute__((stdcall))
#define WAIT_OBJECT_0 0u
#define WAIT_TIMEOUT 258u
#define INFINITE 0xFFFFFFFFu

typedef struct { uint32_t nSeconds; uint32_t nMilliseconds; } s_QS_Time;

typedef struct { FILE *pFile; char szName[64]; } s_DebugStream;

/* The same layout as s_DebugEntity in src/NativeTypes.cs. */
typedef struct {
    s_DebugStream *pDebugStream;
    uint32_t nDebugMask;
    int32_t nLineNumber;
    uint32_t nDebugLevel;
    const char *szFileName;
    void *pContext;
} s_DebugEntity;

typedef struct {
    pthread_mutex_t mutex;
    pthread_cond_t cond;
    int bManualReset;
    int bSignaled;
} s_Event;

/* ---- memory ---- */

void *new(uint32_t nSize) { return malloc(nSize ? nSize : 1); }

void delete(void *p) { free(p); }

void *QSSYS_AllocBasic(uint32_t nSize) { return malloc(nSize ? nSize : 1); }

void QSSYS_FreeBasic(void *p) { free(p); }

void _invalid_parameter_noinfo(void)
{
    fprintf(stderr, "qsr: invalid parameter\n");
    abort();
}

/* C11 bounds: a source that does not fit empties the destination and returns non-zero. */
int strcpy_s(char *szDest, uint32_t nSize, const char *szSource)
{
    size_t nLength;
    if (szDest == NULL || nSize == 0)
        return EINVAL;
    if (szSource == NULL) {
        szDest[0] = '\0';
        return EINVAL;
    }
    nLength = strlen(szSource);
    if (nLength >= nSize) {
        szDest[0] = '\0';
        return ERANGE;
    }
    memcpy(szDest, szSource, nLength + 1);
    return 0;
}

/* ---- times ---- */

uint64_t QS_TimeToMillisecs(const s_QS_Time *pTime)
{
    return (uint64_t)pTime->nSeconds * 1000u + pTime->nMilliseconds;
}

void MillisecsToQS_Time(uint64_t nMillisecs, s_QS_Time *pTime)
{
    pTime->nSeconds = (uint32_t)(nMillisecs / 1000u);
    pTime->nMilliseconds = (uint32_t)(nMillisecs % 1000u);
}

int64_t ConvertQSTimeToTimeT(const s_QS_Time *pTime) { return pTime->nSeconds; }

uint64_t QSR_GetTickCount(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (uint64_t)now.tv_sec * 1000u + (uint64_t)(now.tv_nsec / 1000000);
}

/* ---- debug output ---- */

int InitializeDebugStream(s_DebugStream **ppStream, const char *szName, const char *szFolder)
{
    s_DebugStream *pStream = calloc(1, sizeof(s_DebugStream));
    (void)szFolder;
    if (pStream == NULL)
        return 1;
    pStream->pFile = stderr;
    snprintf(pStream->szName, sizeof(pStream->szName), "%s", szName ? szName : "");
    *ppStream = pStream;
    return 0;
}

void TerminateDebugStream(s_DebugStream **ppStream)
{
    if (ppStream != NULL && *ppStream != NULL) {
        fflush((*ppStream)->pFile);
        free(*ppStream);
        *ppStream = NULL;
    }
}

void InitializeDebugEntity(s_DebugStream *pStream, s_DebugEntity *pEntity, uint32_t nDebugMask, void *pContext, const char *szFileName)
{
    memset(pEntity, 0, sizeof(*pEntity));
    pEntity->pDebugStream = pStream;
    pEntity->nDebugMask = nDebugMask;
    pEntity->pContext = pContext;
    pEntity->szFileName = szFileName;
}

void TerminateDebugEntity(s_DebugEntity *pEntity) { memset(pEntity, 0, sizeof(*pEntity)); }

/* Writes one line to the stream, or to standard error without one. */
void OutputDebugMessageFunc(const char *szText, int nLevel, const char *szFileName, uint32_t nLine, const char *szFunction,
                            s_DebugStream *pStream, uint32_t nDebugLevel, void *pContext, const char *szPrefix)
{
    FILE *pFile = pStream != NULL ? pStream->pFile : stderr;
    (void)szFunction; (void)nDebugLevel; (void)pContext;
    fprintf(pFile, "%s%s(%u) [%d] %s", szPrefix ? szPrefix : "", szFileName ? szFileName : "", nLine, nLevel, szText ? szText : "");
    fflush(pFile);
}

/* ---- Windows events on pthreads ---- */

void *WINAPI CreateEventA(void *pAttributes, int bManualReset, int bInitialState, const char *szName)
{
    s_Event *pEvent = calloc(1, sizeof(s_Event));
    (void)pAttributes; (void)szName;
    if (pEvent == NULL)
        return NULL;
    pthread_mutex_init(&pEvent->mutex, NULL);
    pthread_cond_init(&pEvent->cond, NULL);
    pEvent->bManualReset = bManualReset;
    pEvent->bSignaled = bInitialState;
    return pEvent;
}

int WINAPI SetEvent(void *hEvent)
{
    s_Event *pEvent = hEvent;
    pthread_mutex_lock(&pEvent->mutex);
    pEvent->bSignaled = 1;
    pthread_cond_broadcast(&pEvent->cond);
    pthread_mutex_unlock(&pEvent->mutex);
    return 1;
}

uint32_t WINAPI WaitForSingleObject(void *hEvent, uint32_t nMilliseconds)
{
    s_Event *pEvent = hEvent;
    struct timespec deadline;
    int nError = 0;

    clock_gettime(CLOCK_REALTIME, &deadline);
    deadline.tv_sec += nMilliseconds / 1000u;
    deadline.tv_nsec += (long)(nMilliseconds % 1000u) * 1000000L;
    if (deadline.tv_nsec >= 1000000000L) {
        deadline.tv_sec += 1;
        deadline.tv_nsec -= 1000000000L;
    }

    pthread_mutex_lock(&pEvent->mutex);
    while (!pEvent->bSignaled && nError != ETIMEDOUT) {
        if (nMilliseconds == INFINITE)
            nError = pthread_cond_wait(&pEvent->cond, &pEvent->mutex);
        else
            nError = pthread_cond_timedwait(&pEvent->cond, &pEvent->mutex, &deadline);
    }
    if (!pEvent->bSignaled) {
        pthread_mutex_unlock(&pEvent->mutex);
        return WAIT_TIMEOUT;
    }
    if (!pEvent->bManualReset)
        pEvent->bSignaled = 0;
    pthread_mutex_unlock(&pEvent->mutex);
    return WAIT_OBJECT_0;
}

int WINAPI CloseHandle(void *hEvent)
{
    s_Event *pEvent = hEvent;
    if (pEvent == NULL)
        return 0;
    pthread_cond_destroy(&pEvent->cond);
    pthread_mutex_destroy(&pEvent->mutex);
    free(pEvent);
    return 1;
}
