/*
 * Stand-in for jpg2dwin.dll, the scale maker's native library that can't be had.
 * It exports jpg2icl as ClassDo calls it and writes the .icl file for real, in a layout
 * of its own (not the maker's):
 *   "ICL1"                      4 bytes, magic
 *   uint32 count                number of images
 *   uint32 first                the ICL number of the first icon (icl)
 *   uint32 ver                  the ver argument as passed
 *   count entries, in the order given (the caller passes them ascending by number, as the
 *   maker's library requires):
 *     uint32 number, uint32 length, length bytes of the JPEG file
 * All integers are little-endian.
 */
#include <stdio.h>
#include <stdint.h>

static void put32(FILE *f, uint32_t v)
{
    unsigned char b[4] = { v & 0xff, (v >> 8) & 0xff, (v >> 16) & 0xff, (v >> 24) & 0xff };
    fwrite(b, 1, 4, f);
}

void jpg2icl(char **filePath, int *fileNo, int fileNum, const char *fileSave, int ver, int icl)
{
    int i;
    FILE *out;
    if (fileNum <= 0 || !fileSave)
        return;
    out = fopen(fileSave, "wb");
    if (!out)
        return;
    fwrite("ICL1", 1, 4, out);
    put32(out, (uint32_t)fileNum);
    put32(out, (uint32_t)icl);
    put32(out, (uint32_t)ver);
    for (i = 0; i < fileNum; i++) {
        FILE *in = fopen(filePath[i], "rb");
        long len = 0;
        char buf[8192];
        size_t n;
        if (in) {
            fseek(in, 0, SEEK_END);
            len = ftell(in);
            fseek(in, 0, SEEK_SET);
        }
        put32(out, (uint32_t)fileNo[i]);
        put32(out, (uint32_t)len);
        while (in && (n = fread(buf, 1, sizeof buf, in)) > 0)
            fwrite(buf, 1, n, out);
        if (in)
            fclose(in);
    }
    fclose(out);
}
