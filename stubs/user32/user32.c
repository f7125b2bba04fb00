/*
 * Stand-in for user32.dll, the Windows window manager, which is not on this machine. The build
 * compiles it into libuser32.so beside the program, where Mono looks for "user32.dll".
 * InstrumentForm hands the drag of its borderless window to Windows through these two calls;
 * here ReleaseCapture succeeds and SendMessage returns 0, so a press goes through and the window
 * stays where it is.
 */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    return 0;
}
