/* Stand-in for a GPS receiver (a device): it opens a pseudo-terminal, prints the path of its
   port and writes a $GPGGA sentence a second to it. The positions are given in decimal degrees,
   "LAT,LON" (south and west negative); each is held for six seconds (two polls of the program's
   timer1), then the last one goes on. An argument that starts with '$' is written as it is given,
   with no line end, as a line cut in the middle of a sentence. */
#define _GNU_SOURCE
#include <fcntl.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

/* An NMEA coordinate: whole degrees, then minutes, as ddmm.mmmm (dddmm.mmmm for longitude). */
static void coordinate(char out[32], double degrees, int width)
{
    double value = fabs(degrees);
    int whole = (int)value;
    snprintf(out, 32, "%0*d%07.4f", width, whole, (value - whole) * 60);
}

int main(int argc, char **argv)
{
    double lat, lon;
    for (int i = 1; i < argc; i++)
        if (argv[i][0] != '$' && sscanf(argv[i], "%lf,%lf", &lat, &lon) != 2)
            argc = 1;
    if (argc < 2)
    {
        fprintf(stderr, "usage: %s LAT,LON|$TEXT [LAT,LON|$TEXT ...]\n", argv[0]);
        return 2;
    }
    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master))
    {
        perror("pseudo-terminal");
        return 1;
    }
    /* The source keeps the port open itself, so that it never hangs up, raw, so that nothing
       is echoed back. */
    int port = open(ptsname(master), O_RDWR | O_NOCTTY);
    struct termios mode;
    tcgetattr(port, &mode);
    cfmakeraw(&mode);
    tcsetattr(port, TCSANOW, &mode);
    printf("%s\n", ptsname(master));
    fflush(stdout);
    for (int second = 0;; second++)
    {
        int i = 1 + second / 6;
        const char *given = argv[i < argc ? i : argc - 1];
        if (given[0] == '$')
        {
            dprintf(master, "%s", given);
            sleep(1);
            continue;
        }
        sscanf(given, "%lf,%lf", &lat, &lon);
        char latitude[32], longitude[32], body[128];
        coordinate(latitude, lat, 2);
        coordinate(longitude, lon, 3);
        time_t now = time(NULL);
        struct tm *utc = gmtime(&now);
        snprintf(body, sizeof body, "GPGGA,%02d%02d%02d.00,%s,%c,%s,%c,1,08,0.9,100.0,M,0.0,M,,",
                 utc->tm_hour, utc->tm_min, utc->tm_sec, latitude, lat < 0 ? 'S' : 'N', longitude, lon < 0 ? 'W' : 'E');
        unsigned char checksum = 0;
        for (char *c = body; *c; c++)
            checksum ^= (unsigned char)*c;
        dprintf(master, "$%s*%02X\r\n", body, checksum);
        sleep(1);
    }
}
