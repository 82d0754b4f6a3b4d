/*
 * Stand-in for MediaPlayer.dll (FormMain's InitMediaPlayer, PlayMediaFile, StopPlayingWindow,
 * OwnDeleteFile). There is no player here: playing only appends the file name to the file that
 * ITRANSFER_PLAYER_LOG names (default: player.log in the working folder). OwnDeleteFile deletes
 * the file for real.
 */
#include <stdio.h>
#include <stdlib.h>

static void record(const char *what, const char *file)
{
    const char *log = getenv("ITRANSFER_PLAYER_LOG");
    FILE *f = fopen(log && *log ? log : "player.log", "a");
    if (!f) return;
    fprintf(f, "%s %s\n", what, file ? file : "");
    fclose(f);
}

long InitMediaPlayer(void) { return 1; }
long PlayMediaFile(const char *file) { record("play", file); return 1; }
long StopPlayingWindow(void) { record("stop", NULL); return 1; }
long OwnDeleteFile(const char *file) { return remove(file) == 0; }
