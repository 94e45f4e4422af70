/* Stand-in for the phone's coredll.dll: the hot key calls succeed, and GradientFill paints.
 * Under Mono, Graphics.GetHdc hands out libgdiplus's GpGraphics itself: GradientFill gives it
 * back (GdipReleaseDC), fills each rectangle with a linear gradient between its two vertices'
 * colours, and takes it again (GdipGetDC). */
#include <stdint.h>

typedef struct { int32_t x, y; uint16_t red, green, blue, alpha; } TriVertex;
typedef struct { uint32_t upperLeft, lowerRight; } GradientRect;
typedef struct { int x, y; } GpPoint;

int GdipGetDC(void *graphics, void **hdc);
int GdipReleaseDC(void *graphics, void *hdc);
int GdipCreateLineBrushI(const GpPoint *from, const GpPoint *to, uint32_t fromColor, uint32_t toColor, int wrapMode, void **brush);
int GdipFillRectangleI(void *graphics, void *brush, int x, int y, int width, int height);
int GdipDeleteBrush(void *brush);

#define GRADIENT_FILL_RECT_V 1

int RegisterHotKey(void *window, int id, unsigned modifiers, int key)
{
    return 1;
}

int UnregisterFunc1(unsigned modifiers, int key)
{
    return 1;
}

/* A vertex's colour as opaque ARGB: GDI keeps the high byte of each 16-bit component. */
static uint32_t Argb(const TriVertex *vertex)
{
    return 0xFF000000u | (uint32_t)(vertex->red >> 8) << 16 | (uint32_t)(vertex->green >> 8) << 8 | vertex->blue >> 8;
}

int GradientFill(void *hdc, const TriVertex *vertices, uint32_t vertexCount, const GradientRect *mesh, uint32_t meshCount, uint32_t mode)
{
    void *graphics = hdc;
    int ok = GdipReleaseDC(graphics, hdc) == 0;
    for (uint32_t i = 0; ok && i < meshCount; i++)
    {
        const TriVertex *from = &vertices[mesh[i].upperLeft], *to = &vertices[mesh[i].lowerRight];
        GpPoint start = { from->x, from->y };
        GpPoint end = { mode == GRADIENT_FILL_RECT_V ? from->x : to->x, mode == GRADIENT_FILL_RECT_V ? to->y : from->y };
        void *brush;
        ok = GdipCreateLineBrushI(&start, &end, Argb(from), Argb(to), 0, &brush) == 0;
        if (ok)
        {
            ok = GdipFillRectangleI(graphics, brush, from->x, from->y, to->x - from->x, to->y - from->y) == 0;
            GdipDeleteBrush(brush);
        }
    }
    GdipGetDC(graphics, &hdc);
    return ok;
}
