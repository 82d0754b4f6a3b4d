/*
 * Stand-in for UpdateDetector.dll (JcShareware.DetectUpdate). No request is made: the call is
 * only appended to the file that ITRANSFER_UPDATE_LOG names (default: update.log in the working
 * folder), so the update check can be seen without calling the update URL.
 */
#include <stdio.h>
#include <stdlib.h>

long DetectUpdateThreadProc2(const char *name, const char *version, const char *url, int versionType)
{
    const char *log = getenv("ITRANSFER_UPDATE_LOG");
    FILE *f = fopen(log && *log ? log : "update.log", "a");
    if (!f) return 0;
    fprintf(f, "%s %s %s %d\n", name ? name : "", version ? version : "", url ? url : "", versionType);
    fclose(f);
    return 0;
}
