/* Stand-in for the two calls of Windows' user32.dll that PDFViewForm makes to add its About item
   to the system menu. Mono on Linux has neither; here the window handle serves as the menu and
   appending an item always succeeds, so the form can show. App.config maps user32.dll to this. */
#include <stdint.h>

void *GetSystemMenu(void *hWnd, int bRevert)
{
    return hWnd;
}

int AppendMenu(void *hMenu, int uFlags, int uIDNewItem, const void *lpNewItem)
{
    return 1;
}
