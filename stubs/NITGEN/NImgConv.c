/* Stand-in for NITGEN's image converter library NImgConv.dll (built as libNImgConv.so, which Mono finds for
 * DllImport("NImgConv.dll") beside the program), with the one entry point the visitor check-in desk and visitor
 * registration call: NBioAPI_ImgConvRawToBmpBuf writes a raw 8-bit grey sensor image (width x height, rows top
 * down, as the NBioBSP stand-in's NBioBSPToImage gives it) as an 8-bit BMP with a grey palette (rows bottom-up,
 * padded to 4 bytes) into the caller's buffer, and sets *bmpBufLen to its length. Returns 0 (the SDK's no error). */
#include <stdint.h>
#include <string.h>

#define ERROR_NONE 0
#define ERROR_INVALID_POINTER 0x02

static void put16(unsigned char *p, uint32_t v) { p[0] = v & 0xff; p[1] = (v >> 8) & 0xff; }
static void put32(unsigned char *p, uint32_t v) { put16(p, v & 0xffff); put16(p + 2, v >> 16); }

int64_t NBioAPI_ImgConvRawToBmpBuf(const unsigned char *rawImgData, int imageWidth, int imageHeight,
                                   unsigned char *lpBMPBuf, int *bmpBufLen)
{
    uint32_t row, offset, size;
    int x, y;
    if (rawImgData == NULL || lpBMPBuf == NULL || bmpBufLen == NULL || imageWidth <= 0 || imageHeight <= 0)
        return ERROR_INVALID_POINTER;
    row = ((uint32_t)imageWidth + 3) & ~3u;
    offset = 14 + 40 + 256 * 4;
    size = offset + row * (uint32_t)imageHeight;
    memset(lpBMPBuf, 0, offset);
    /* file header */
    lpBMPBuf[0] = 'B';
    lpBMPBuf[1] = 'M';
    put32(lpBMPBuf + 2, size);
    put32(lpBMPBuf + 10, offset);
    /* info header: 8 bits a pixel, no compression, 256 palette colours */
    put32(lpBMPBuf + 14, 40);
    put32(lpBMPBuf + 18, (uint32_t)imageWidth);
    put32(lpBMPBuf + 22, (uint32_t)imageHeight);
    put16(lpBMPBuf + 26, 1);
    put16(lpBMPBuf + 28, 8);
    put32(lpBMPBuf + 34, row * (uint32_t)imageHeight);
    put32(lpBMPBuf + 38, 2835);
    put32(lpBMPBuf + 42, 2835);
    put32(lpBMPBuf + 46, 256);
    /* grey palette: blue, green, red, reserved */
    for (x = 0; x < 256; x++)
        memset(lpBMPBuf + 54 + x * 4, x, 3);
    /* pixel rows, the bottom row first */
    for (y = 0; y < imageHeight; y++)
    {
        unsigned char *dst = lpBMPBuf + offset + (uint32_t)(imageHeight - 1 - y) * row;
        memcpy(dst, rawImgData + (size_t)y * (size_t)imageWidth, (size_t)imageWidth);
        memset(dst + imageWidth, 0, row - (uint32_t)imageWidth);
    }
    *bmpBufLen = (int)size;
    return ERROR_NONE;
}
