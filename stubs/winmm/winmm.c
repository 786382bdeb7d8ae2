/*
 * Stand-in for winmm.dll, the Windows sound device that NAudio's WaveInEvent calls.
 * Built into libwinmm.so, which Mono loads for winmm.dll. It has one recording
 * device, which hands back silence for the time it recorded.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define WAVE_MAPPER ((uintptr_t)-1)

#define WHDR_DONE 0x01
#define WHDR_PREPARED 0x02
#define WHDR_INQUEUE 0x10

#define MAX_QUEUE 64

typedef struct
{
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    uint32_t dwLoops;
    void *lpNext;
    uintptr_t reserved;
} WAVEHDR;

#pragma pack(push, 2)
typedef struct
{
    uint16_t wFormatTag;
    uint16_t nChannels;
    uint32_t nSamplesPerSec;
    uint32_t nAvgBytesPerSec;
    uint16_t nBlockAlign;
    uint16_t wBitsPerSample;
    uint16_t cbSize;
} WAVEFORMATEX;
#pragma pack(pop)

typedef struct
{
    uint16_t wMid;
    uint16_t wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint32_t dwFormats;
    uint16_t wChannels;
    uint16_t wReserved1;
} WAVEINCAPS;

typedef struct
{
    uint32_t nAvgBytesPerSec;
    uint16_t nBlockAlign;
    double dStart;       /* seconds, when recording started; 0 while stopped */
    double dRecorded;    /* seconds recorded and not yet handed back */
    WAVEHDR *aQueue[MAX_QUEUE];
    int nQueue;
} DEVICE;

static double Now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

static int IsDevice(uintptr_t uDeviceID)
{
    return uDeviceID == 0 || uDeviceID == WAVE_MAPPER;
}

uint32_t waveInGetNumDevs(void)
{
    return 1;
}

uint32_t waveInGetDevCaps(uintptr_t uDeviceID, WAVEINCAPS *pCaps, uint32_t cbCaps)
{
    if (!IsDevice(uDeviceID))
    {
        return MMSYSERR_BADDEVICEID;
    }
    WAVEINCAPS caps;
    memset(&caps, 0, sizeof(caps));
    strcpy(caps.szPname, "Stand-in microphone");
    caps.wChannels = 1;
    memcpy(pCaps, &caps, cbCaps < sizeof(caps) ? cbCaps : sizeof(caps));
    return MMSYSERR_NOERROR;
}

uint32_t waveInOpen(DEVICE **phWaveIn, uintptr_t uDeviceID, const WAVEFORMATEX *pFormat,
                    uintptr_t dwCallback, uintptr_t dwInstance, uint32_t fdwOpen)
{
    if (!IsDevice(uDeviceID))
    {
        return MMSYSERR_BADDEVICEID;
    }
    DEVICE *pDev = calloc(1, sizeof(DEVICE));
    pDev->nAvgBytesPerSec = pFormat->nAvgBytesPerSec;
    pDev->nBlockAlign = pFormat->nBlockAlign > 0 ? pFormat->nBlockAlign : 1;
    *phWaveIn = pDev;
    return MMSYSERR_NOERROR;
}

uint32_t waveInPrepareHeader(DEVICE *hWaveIn, WAVEHDR *pHdr, uint32_t cbHdr)
{
    pHdr->dwFlags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t waveInUnprepareHeader(DEVICE *hWaveIn, WAVEHDR *pHdr, uint32_t cbHdr)
{
    pHdr->dwFlags &= ~WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t waveInAddBuffer(DEVICE *hWaveIn, WAVEHDR *pHdr, uint32_t cbHdr)
{
    if (hWaveIn == NULL)
    {
        return MMSYSERR_INVALHANDLE;
    }
    if (hWaveIn->nQueue < MAX_QUEUE)
    {
        pHdr->dwFlags = (pHdr->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
        pHdr->dwBytesRecorded = 0;
        hWaveIn->aQueue[hWaveIn->nQueue++] = pHdr;
    }
    return MMSYSERR_NOERROR;
}

uint32_t waveInStart(DEVICE *hWaveIn)
{
    if (hWaveIn == NULL)
    {
        return MMSYSERR_INVALHANDLE;
    }
    if (hWaveIn->dStart == 0)
    {
        hWaveIn->dStart = Now();
    }
    return MMSYSERR_NOERROR;
}

uint32_t waveInStop(DEVICE *hWaveIn)
{
    if (hWaveIn == NULL)
    {
        return MMSYSERR_INVALHANDLE;
    }
    if (hWaveIn->dStart != 0)
    {
        hWaveIn->dRecorded += Now() - hWaveIn->dStart;
        hWaveIn->dStart = 0;
    }
    return MMSYSERR_NOERROR;
}

/* Hands every queued buffer back as done, holding silence for the time recorded */
uint32_t waveInReset(DEVICE *hWaveIn)
{
    if (hWaveIn == NULL)
    {
        return MMSYSERR_INVALHANDLE;
    }
    waveInStop(hWaveIn);
    uint64_t nBytes = (uint64_t)(hWaveIn->dRecorded * hWaveIn->nAvgBytesPerSec);
    nBytes -= nBytes % hWaveIn->nBlockAlign;
    for (int i = 0; i < hWaveIn->nQueue; i++)
    {
        WAVEHDR *pHdr = hWaveIn->aQueue[i];
        uint32_t nLen = nBytes < pHdr->dwBufferLength ? (uint32_t)nBytes : pHdr->dwBufferLength;
        memset(pHdr->lpData, 0, nLen);
        pHdr->dwBytesRecorded = nLen;
        pHdr->dwFlags = (pHdr->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
        nBytes -= nLen;
    }
    hWaveIn->nQueue = 0;
    hWaveIn->dRecorded = 0;
    return MMSYSERR_NOERROR;
}

uint32_t waveInClose(DEVICE *hWaveIn)
{
    if (hWaveIn == NULL)
    {
        return MMSYSERR_INVALHANDLE;
    }
    free(hWaveIn);
    return MMSYSERR_NOERROR;
}
