/* Stands in for the host application's native functions that the module imports. */
#include <stdio.h>
#include <stdlib.h>

/* std::string's c_str: the text pointer that a std.StdSlot holds. */
char *GetStringText(char **slot) {
    return *slot;
}

/* CStr's destructor: frees the text that a CStr holds and clears it. */
void DestroyCStr(char **text) {
    free(*text);
    *text = NULL;
}

/* The C runtime's exit clean-up. */
void _cexit(void) {
    fflush(NULL);
}
