/*
 * スタンドイン: user32.dll / imm32.dll のうち MainForm が呼ぶもの (SendInput, GetGUIThreadInfo,
 * SendMessage, ImmGetDefaultIMEWnd) の代わり。SendInput は Unicode のキー押下を、キーボードが
 * 打つように文字として標準出力へ書く (それ以外のキーは何もしない)。IME 関係は IME のない
 * マシンと同じに答える。
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002
#define KEYEVENTF_UNICODE 0x0004

typedef struct { int32_t dx, dy; uint32_t mouseData, dwFlags, time; uintptr_t dwExtraInfo; } MOUSEINPUT;
typedef struct { uint16_t wVk, wScan; uint32_t dwFlags, time; uintptr_t dwExtraInfo; } KEYBDINPUT;
typedef struct { uint32_t type; union { MOUSEINPUT mi; KEYBDINPUT ki; } u; } INPUT;

static void put_utf8(uint32_t c)
{
    if (c < 0x80) {
        putchar(c);
    } else if (c < 0x800) {
        putchar(0xC0 | c >> 6);
        putchar(0x80 | (c & 0x3F));
    } else if (c < 0x10000) {
        putchar(0xE0 | c >> 12);
        putchar(0x80 | (c >> 6 & 0x3F));
        putchar(0x80 | (c & 0x3F));
    } else {
        putchar(0xF0 | c >> 18);
        putchar(0x80 | (c >> 12 & 0x3F));
        putchar(0x80 | (c >> 6 & 0x3F));
        putchar(0x80 | (c & 0x3F));
    }
}

unsigned int SendInput(unsigned int count, INPUT *inputs, int size)
{
    static uint32_t high;
    unsigned int i;
    for (i = 0; i < count; i++) {
        INPUT *input = (INPUT *)((char *)inputs + (size_t)i * size);
        uint32_t c = input->u.ki.wScan;
        if (input->type != INPUT_KEYBOARD || !(input->u.ki.dwFlags & KEYEVENTF_UNICODE)
            || (input->u.ki.dwFlags & KEYEVENTF_KEYUP))
            continue;
        if (c >= 0xD800 && c < 0xDC00) {
            high = c;
            continue;
        }
        if (c >= 0xDC00 && c < 0xE000 && high) {
            c = 0x10000 + ((high - 0xD800) << 10) + (c - 0xDC00);
        }
        high = 0;
        put_utf8(c);
    }
    fflush(stdout);
    return count;
}

int GetGUIThreadInfo(unsigned int thread, int32_t *info)
{
    /* cbSize の後ろ (フラグとウィンドウハンドル) はすべて 0 */
    memset(info + 1, 0, info[0] - sizeof(int32_t));
    return 1;
}

intptr_t SendMessage(void *window, unsigned int message, intptr_t wparam, intptr_t lparam)
{
    return 0;
}

void *ImmGetDefaultIMEWnd(void *window)
{
    return NULL;
}
