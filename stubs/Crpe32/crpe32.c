/* Stand-in für crpe32.dll (Druck-Engine der Crystal-Berichte, die einen Bericht in einem Fenster
   zeigt). Nicht der Code des Herstellers und kein Renderer: es zeigt nichts an. Es führt nur die
   Aufträge, die die Aufrufer öffnen: ein Auftrag bekommt eine Nummer (ab 1), wenn die Engine offen
   ist und seine Berichtsdatei sich öffnen lässt (ein "\" im Pfad gilt als "/"); 0 heißt kein
   Auftrag. Die übrigen Aufrufe gelingen (1) für einen offenen Auftrag und misslingen (0) sonst;
   PEGetErrorCode meldet 0 für einen offenen Auftrag, 1 sonst; PEGetJobStatus 1 für einen offenen,
   2 für einen gestarteten Auftrag. */
#include <stdio.h>
#include <string.h>

#define AUFTRAEGE 64

static int engineOffen = 0;
static int status[AUFTRAEGE + 1];
static int letzter = 0;

static int offen(int job)
{
    return engineOffen && job > 0 && job <= AUFTRAEGE && status[job] > 0;
}

int PEOpenEngine(void)
{
    engineOffen = 1;
    return 1;
}

int PECloseEngine(void)
{
    engineOffen = 0;
    memset(status, 0, sizeof(status));
    return 1;
}

int PEOpenPrintJob(const char *rptName)
{
    char pfad[4096];
    FILE *f;
    size_t i;
    if (!engineOffen || rptName == NULL || strlen(rptName) >= sizeof(pfad))
        return 0;
    for (i = 0; rptName[i] != '\0'; i++)
        pfad[i] = rptName[i] == '\\' ? '/' : rptName[i];
    pfad[i] = '\0';
    f = fopen(pfad, "rb");
    if (f == NULL)
        return 0;
    fclose(f);
    letzter = letzter % AUFTRAEGE + 1;
    status[letzter] = 1;
    return letzter;
}

int PEOutputToWindow(int job, const char *title, short left, short top, short width, short height, int style, int hwnd)
{
    return offen(job);
}

int PEStartPrintJob(int job, int wait)
{
    if (!offen(job))
        return 0;
    status[job] = 2;
    return 1;
}

int PEGetJobStatus(int job, int jobstatus)
{
    return offen(job) ? status[job] : 0;
}

int PEClosePrintJob(int job)
{
    if (!offen(job))
        return 0;
    status[job] = 0;
    return 1;
}

short PEGetErrorCode(int job)
{
    return offen(job) ? 0 : 1;
}

int PESetSelectionFormula(int job, const char *selectionFormula)
{
    return offen(job);
}

int PESetFormula(int job, const char *formulaName, const char *formulaString)
{
    return offen(job);
}
