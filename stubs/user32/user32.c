// Stands in for Windows' user32.dll under Mono: the window-drag calls are accepted and do nothing.
int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
