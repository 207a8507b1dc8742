/* Plain stand-in for Windows' user32.dll, which Linux lacks. */
int ReleaseCapture(void) { return 1; }
long SendMessage(void) { return 0; }
