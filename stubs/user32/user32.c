/* Stand-in for user32.dll's PeekMessage, TranslateMessage and DispatchMessage, which PageLoader
   and Form2 import. Linux has no Win32 message queue; Mono's Windows Forms keeps its own, so
   PeekMessage pumps that one through System.Windows.Forms.Application.DoEvents, called with
   Mono's embedding API that the mono executable exports, and reports that no Win32 message is
   left. Built by ClassLibrary1.csproj into libuser32.so, where Mono looks for user32.dll. */

extern void *mono_image_loaded(const char *name);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);

int PeekMessage(void *msg, int hwnd, int filter_min, int filter_max, int remove)
{
    static void *do_events;
    if (!do_events)
    {
        void *image = mono_image_loaded("System.Windows.Forms");
        void *application = mono_class_from_name(image, "System.Windows.Forms", "Application");
        do_events = mono_class_get_method_from_name(application, "DoEvents", 0);
    }
    mono_runtime_invoke(do_events, 0, 0, 0);
    return 0;
}

int TranslateMessage(void *msg)
{
    return 0;
}

int DispatchMessage(void *msg)
{
    return 0;
}
