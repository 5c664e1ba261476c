/* 카드 단말기 대역 (stand-in): C:\INICIS\INICISPOSCL_Dll.dll 의 INICISAuth 하나만.
 * PaymentForm.Transaction 이 만든 요청(구분 0-1, 금액 4-12, 단말기 ID 106부터, 전체 406 + ID 길이)을
 * 읽고, ShowResult 가 읽는 자리에 응답을 채움. 금액 0 은 거절, 그 밖에는 승인.
 * 길이가 맞지 않거나 단말기 ID 가 없으면 단말기 오류(0 이 아닌 값)를 돌려줌. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define FIXED_LEN 406  /* 단말기 ID 를 뺀 요청 길이 */
#define TID_OFFSET 106
#define RESP_LEN 600   /* ShowResult 가 읽는 범위 */

static void put(unsigned char *resp, int offset, const char *text, int width)
{
    int len = (int)strlen(text);
    memcpy(resp + offset, text, len < width ? len : width);
}

int INICISAuth(const char *req, int reqlen, unsigned char *resp, int tout)
{
    static unsigned int serial;
    char amount[10], buf[32];
    time_t now = time(NULL);
    (void)tout;

    if (req == NULL || resp == NULL || (int)strlen(req) != reqlen || reqlen < FIXED_LEN)
        return -1;  /* 전문 길이 오류 */
    if (reqlen == FIXED_LEN || req[TID_OFFSET] == ' ')
        return -2;  /* 단말기 ID 없음 */

    memset(resp, ' ', RESP_LEN);
    memcpy(amount, req + 4, 9);
    amount[9] = '\0';
    put(resp, 0, req[1] == '0' ? "S0" : "S1", 2);
    if (atoi(amount) == 0) {
        put(resp, 3, "8001", 4);
        put(resp, 198, "거래금액 오류: 0원은 승인할 수 없습니다", 100);
        return 0;
    }
    serial++;
    srand((unsigned int)now ^ (serial << 16));
    put(resp, 3, "0000", 4);
    strftime(buf, sizeof buf, "%y%m%d%H%M%S", localtime(&now));
    snprintf(buf + 12, sizeof buf - 12, "%06u", serial % 1000000);
    put(resp, 8, buf, 18);             /* 거래번호 */
    put(resp, 28, amount, 9);          /* 금액 */
    snprintf(buf, sizeof buf, "%04u%08d", serial % 10000, rand() % 100000000);
    put(resp, 49, buf, 12);            /* 승인번호 */
    put(resp, 598, "01", 2);           /* 카드사 코드 */
    return 0;
}
