/* Stand-in for the Windows CE display call ChangeDisplaySettingsEx of coredll.dll: there is no
   device screen to rotate, so every request succeeds (DISP_CHANGE_SUCCESSFUL = 0). */
int ChangeDisplaySettingsEx(const void *deviceName, void *devMode, void *hwnd, int flags, void *param)
{
	return 0;
}
