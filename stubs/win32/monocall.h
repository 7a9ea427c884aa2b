/* Calls into the running Mono's System.Windows.Forms through the embedding API that the mono
   executable exports, so that window calls reach the program's own windows. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stddef.h>

typedef void *(*fn_image_loaded)(const char *);
typedef void *(*fn_class_from_name)(void *, const char *, const char *);
typedef void *(*fn_method_from_name)(void *, const char *, int);
typedef void *(*fn_runtime_invoke)(void *, void *, void **, void **);
typedef void *(*fn_object_unbox)(void *);

static void *mono_sym(const char *name)
{
    return dlsym(RTLD_DEFAULT, name);
}

/* Finds the internal static System.Windows.Forms.XplatUI.<name> taking nargs arguments. */
static void *xplatui_method(const char *name, int nargs)
{
    fn_image_loaded image_loaded = (fn_image_loaded)mono_sym("mono_image_loaded");
    fn_class_from_name class_from_name = (fn_class_from_name)mono_sym("mono_class_from_name");
    fn_method_from_name method_from_name = (fn_method_from_name)mono_sym("mono_class_get_method_from_name");
    void *image, *klass;
    if (!image_loaded || !class_from_name || !method_from_name)
        return NULL;
    image = image_loaded("System.Windows.Forms");
    if (!image)
        return NULL;
    klass = class_from_name(image, "System.Windows.Forms", "XplatUI");
    return klass ? method_from_name(klass, name, nargs) : NULL;
}

/* Runs XplatUI.<name>(args); returns the boxed result or NULL; *ok is 0 when it could not run. */
static void *xplatui_invoke(const char *name, int nargs, void **args, int *ok)
{
    fn_runtime_invoke runtime_invoke = (fn_runtime_invoke)mono_sym("mono_runtime_invoke");
    void *method = xplatui_method(name, nargs), *exc = NULL, *result;
    *ok = 0;
    if (!method || !runtime_invoke)
        return NULL;
    result = runtime_invoke(method, NULL, args, &exc);
    *ok = exc == NULL;
    return exc ? NULL : result;
}

static int unbox_int(void *boxed)
{
    fn_object_unbox object_unbox = (fn_object_unbox)mono_sym("mono_object_unbox");
    return boxed && object_unbox ? *(int *)object_unbox(boxed) : 0;
}

static intptr_t unbox_intptr(void *boxed)
{
    fn_object_unbox object_unbox = (fn_object_unbox)mono_sym("mono_object_unbox");
    return boxed && object_unbox ? *(intptr_t *)object_unbox(boxed) : 0;
}
