/*
 * Stand-in for Windows' Gdi32.dll under Mono, where there is none. It holds only the two
 * functions the program calls, CreateRoundRectRgn and DeleteObject, and builds that region with
 * libgdiplus: Mono's Region.FromHrgn hands the handle to GdipCreateRegionHrgn, which copies it
 * as a GpRegion.
 */
typedef struct GpPath GpPath;
typedef struct GpRegion GpRegion;

extern int GdipCreatePath(int fillMode, GpPath **path);
extern int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(GpPath *path);
extern int GdipCreateRegionPath(GpPath *path, GpRegion **region);
extern int GdipDeletePath(GpPath *path);
extern int GdipDeleteRegion(GpRegion *region);

/* The rectangle from (left, top) to (right, bottom), its corners rounded by ellipses of
   width w and height h; NULL when it cannot be built. */
void *CreateRoundRectRgn(int left, int top, int right, int bottom, int w, int h)
{
    GpPath *path;
    GpRegion *region = 0;

    if (GdipCreatePath(0, &path) != 0)
        return 0;
    GdipAddPathArcI(path, left, top, w, h, 180, 90);
    GdipAddPathArcI(path, right - w, top, w, h, 270, 90);
    GdipAddPathArcI(path, right - w, bottom - h, w, h, 0, 90);
    GdipAddPathArcI(path, left, bottom - h, w, h, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

/* Deletes a region made by CreateRoundRectRgn, the only objects the program hands here;
   nonzero on success. */
int DeleteObject(void *object)
{
    return GdipDeleteRegion(object) == 0;
}
