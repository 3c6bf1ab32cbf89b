/* Stand-in for LockWindowUpdate from Windows' user32.dll, which RichTextBoxEx calls around each
   recolouring. Mono has no such entry point; here the window manager is the host, and nothing is
   held back from repainting. VGUserControl.dll.config maps user32.dll to this library. */
int LockWindowUpdate(void *hWndLock)
{
    (void)hWndLock;
    return 1;
}
