/*
 * Turns platform lifecycle and back-key input into app behaviour. A pause raises
 * OnActiveBackground with the inverted flag, and Escape toggles a confirmation box whose OK button
 * quits the application.
 */
using UnityEngine;
using System;
using XLua;

[Hotfix]
public class AppDetech : MonoSingleton<AppDetech> {


    public static event Action<bool> OnActiveBackground;

    public void OnApplicationPause(bool bp)
    {
        if (OnActiveBackground != null)
        {
            // The flag is inverted, so listeners get true on resume and false on going to the
            // background.
            OnActiveBackground(!bp);
        }
    }

    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            QuitGame();
        }
    }

    public void QuitGame()
    {
        // Pressing Escape while the box is already open closes it instead of opening a second one.
        if (GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.MessageBoxUI))
        {
            GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MessageBoxUI);
        }
        else
        {
            var dlgMessageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            dlgMessageBox.Refresh(string.Empty, LanguageModel.GetLabel(120), MessageBoxType.MB_OkCancle, true);
            dlgMessageBox.onOkEvent += () => { Application.Quit(); };
        }
    }

    public void TestBackground()
    {
        // Fakes a resume followed by a pause, so listeners receive true and then false.
        SendMessage("OnApplicationPause", false);
        SendMessage("OnApplicationPause", true);
    }
}
