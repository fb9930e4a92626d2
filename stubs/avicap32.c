/* Stand-in for Windows' Video for Windows capture (avicap32.dll) and the user32.dll SendMessage
   that drives it, with a camera behind them: this machine has neither Windows nor a camera.
   The build compiles it as libavicap32.so and libuser32.so, the names Mono looks up.
   The camera's frame is a plain grey 320x240 picture, saved as a 24-bit BMP. */
#include <stdio.h>
#include <string.h>

#define WM_CAP_FILE_SAVEDIBA 0x419

void *capCreateCaptureWindowA(const char *name, int style, int x, int y, int width, int height, void *parent, int id)
{
    return (void *)1;
}

static void put(unsigned char *p, unsigned int v, int n)
{
    for (int i = 0; i < n; i++) p[i] = (unsigned char)(v >> (8 * i));
}

static int save_frame(const char *path)
{
    enum { W = 320, H = 240, SIZE = W * H * 3 };
    static unsigned char bmp[54 + SIZE];
    FILE *f = fopen(path, "wb");
    if (!f) return 0;
    memset(bmp, 0, 54);
    memset(bmp + 54, 0x80, SIZE);
    bmp[0] = 'B'; bmp[1] = 'M';
    put(bmp + 2, sizeof bmp, 4);
    put(bmp + 10, 54, 4);
    put(bmp + 14, 40, 4);
    put(bmp + 18, W, 4);
    put(bmp + 22, H, 4);
    put(bmp + 26, 1, 2);
    put(bmp + 28, 24, 2);
    put(bmp + 34, SIZE, 4);
    int written = fwrite(bmp, sizeof bmp, 1, f) == 1;
    return fclose(f) == 0 && written;
}

int SendMessage(void *window, int message, int wParam, const char *lParam)
{
    if (message == WM_CAP_FILE_SAVEDIBA) return save_frame(lParam);
    return 1;
}
