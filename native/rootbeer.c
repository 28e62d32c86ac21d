/* The native library of com.pelmelia.rootbeer.RootBeerNative. */
#include <jni.h>
#include <stdio.h>
#include <sys/stat.h>

static int logDebugMessages = 0;

JNIEXPORT jint JNICALL Java_com_pelmelia_rootbeer_RootBeerNative_setLogDebugMessages(JNIEnv *env, jobject thiz, jboolean debug)
{
    logDebugMessages = debug ? 1 : 0;
    return logDebugMessages;
}

/* Counts the paths of the array that exist. */
JNIEXPORT jint JNICALL Java_com_pelmelia_rootbeer_RootBeerNative_checkForRoot(JNIEnv *env, jobject thiz, jobjectArray pathArray)
{
    jint found = 0;
    jsize count = (*env)->GetArrayLength(env, pathArray);
    for (jsize i = 0; i < count; i++) {
        jstring path = (jstring) (*env)->GetObjectArrayElement(env, pathArray, i);
        const char *name = (*env)->GetStringUTFChars(env, path, NULL);
        struct stat info;
        if (stat(name, &info) == 0) {
            found++;
            if (logDebugMessages)
                fprintf(stderr, "RootBeerNative: found %s\n", name);
        }
        (*env)->ReleaseStringUTFChars(env, path, name);
        (*env)->DeleteLocalRef(env, path);
    }
    return found;
}
