/*
 * user32.dll / gdi32.dll の代替ライブラリ (スタンドイン)。
 * Windows 以外 (Mono) で WinAPI クラスの呼び出しを受け止める。App.config の dllmap で割り当てる。
 * ホットキーの登録・解除は標準エラーに1行出力して成功を返し、レイヤードウィンドウ関連は描画せずに成功を返す。
 */
#include <stdio.h>
#include <stdint.h>
#include <dlfcn.h>

int RegisterHotKey(void *hwnd, int id, int mod, int key)
{
	fprintf(stderr, "RegisterHotKey hwnd=%p id=%d mod=0x%x key=%d\n", hwnd, id, mod, key);
	return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
	fprintf(stderr, "UnregisterHotKey hwnd=%p id=%d\n", hwnd, id);
	return 1;
}

int UpdateLayeredWindow(void *hwnd, void *hdcDst, void *pptDst, void *psize, void *hdcSrc, void *pptSrc, int crKey, void *pblend, int flags)
{
	return 1;
}

void *GetDC(void *hwnd) { return (void *)1; }
int ReleaseDC(void *hwnd, void *hdc) { return 1; }
void *CreateCompatibleDC(void *hdc) { return (void *)1; }
int DeleteDC(void *hdc) { return 1; }
void *SelectObject(void *hdc, void *obj) { return (void *)1; }

/* Mono の Bitmap.GetHbitmap は libgdiplus のイメージを返すので、それを解放する */
int DeleteObject(void *obj)
{
	static int (*dispose)(void *);
	if (!dispose) {
		void *lib = dlopen("libgdiplus.so.0", RTLD_LAZY);
		if (lib)
			dispose = (int (*)(void *))dlsym(lib, "GdipDisposeImage");
	}
	return dispose && dispose(obj) == 0;
}
