/* Stand-in for NITGEN's template converter library NGNConvDll.dll (built as libNGNConvDll.so, which Mono finds for
 * DllImport("NGNConvDll.dll") beside the program), with the two entry points the card-holder, master card, visitor
 * and error-list screens call for the C10/C11 (MAC) readers. The two template formats are the SDK's own and not to be
 * had here: this plain stand-in carries the finger's bytes across unchanged, the 400-byte FDA template as the first
 * 400 bytes of the 500-byte SDK template (the rest zero) and back, so a finger sent to a C10 and received from it
 * again is the same finger. Each returns 0 (no error), or 1 when given no template. */
#include <stdint.h>
#include <string.h>

#define FDA_SIZE 400
#define SDK_SIZE 500

typedef struct { unsigned char FDATemplate[FDA_SIZE]; } NGN_FDA_TEMPLATE;
typedef struct { unsigned char Template[SDK_SIZE]; } NGN_TEMPLATE;

intptr_t NGN_ConvertToSDKTemplate(NGN_FDA_TEMPLATE *pFDATemplate, NGN_TEMPLATE *pTemplate)
{
    if (pFDATemplate == NULL || pTemplate == NULL)
        return 1;
    memset(pTemplate->Template, 0, SDK_SIZE);
    memcpy(pTemplate->Template, pFDATemplate->FDATemplate, FDA_SIZE);
    return 0;
}

intptr_t NGN_ConvertToFDATemplate(NGN_TEMPLATE *pTemplate, NGN_FDA_TEMPLATE *pFIMTemplate)
{
    if (pTemplate == NULL || pFIMTemplate == NULL)
        return 1;
    memcpy(pFIMTemplate->FDATemplate, pTemplate->Template, FDA_SIZE);
    return 0;
}
