/*
 * Stand-in for the Windows print spooler (winspool.drv), so that GalvarexRawPrinter runs under
 * Mono. Only the seven functions that its DllImports declare are here. A printer is a file path:
 * OpenPrinterA opens that file for appending, and WritePrinter adds the bytes to it.
 */
#include <stdio.h>

int OpenPrinterA(const char *printerName, void **printer, void *defaults)
{
    FILE *file = fopen(printerName, "ab");
    (void)defaults;
    *printer = file;
    return file != NULL;
}

int ClosePrinter(void *printer)
{
    return printer != NULL && fclose((FILE *)printer) == 0;
}

int StartDocPrinterA(void *printer, int level, void *docInfo)
{
    (void)level;
    (void)docInfo;
    return printer != NULL;
}

int EndDocPrinter(void *printer)
{
    return printer != NULL;
}

int StartPagePrinter(void *printer)
{
    return printer != NULL;
}

int EndPagePrinter(void *printer)
{
    return printer != NULL;
}

int WritePrinter(void *printer, const void *bytes, int count, int *written)
{
    *written = (int)fwrite(bytes, 1, (size_t)count, (FILE *)printer);
    return *written == count && fflush((FILE *)printer) == 0;
}
