/* Stand-in for the three cursor calls of Windows' user32 that the Pause/Play button makes.
   It keeps the cursor position it is given; the mouse click goes nowhere. */

typedef struct { int x, y; } POINT;

static POINT cursor;

long SetCursorPos(int x, int y)
{
    cursor.x = x;
    cursor.y = y;
    return 1;
}

long GetCursorPos(POINT *point)
{
    *point = cursor;
    return 1;
}

void mouse_event(int flags, int dx, int dy, int buttons, int extraInfo)
{
}
