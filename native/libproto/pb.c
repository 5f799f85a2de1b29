/* libproto 的运行时：消息以 (字段号, 值) 列表保存，按 protobuf 线格式读写。
 * 每个入口（gen/ 下由 gen.py 从 C# 绑定生成）只给出字段号与值的类型。 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "pb.h"

enum { K_VARINT = 0, K_FIX64 = 1, K_BYTES = 2, K_FIX32 = 5, K_MSG = 9 };

typedef struct
{
    uint32_t num;
    uint32_t kind;
    uint32_t len;
    union { uint64_t u; pb_msg *m; uint8_t *s; } v;
} pb_ent;

struct pb_msg
{
    int n, cap;
    pb_ent *e;
};

pb_msg *pb_new(void)
{
    return (pb_msg *)calloc(1, sizeof(pb_msg));
}

static void ent_free(pb_ent *e)
{
    if (e->kind == K_MSG) pb_free(e->v.m);
    else if (e->kind == K_BYTES) free(e->v.s);
}

void pb_clear(pb_msg *m)
{
    if (!m) return;
    for (int i = 0; i < m->n; i++) ent_free(&m->e[i]);
    m->n = 0;
}

void pb_free(pb_msg *m)
{
    if (!m) return;
    pb_clear(m);
    free(m->e);
    free(m);
}

static pb_ent *push(pb_msg *m, uint32_t num, uint32_t kind)
{
    if (m->n == m->cap)
    {
        m->cap = m->cap ? m->cap * 2 : 4;
        m->e = (pb_ent *)realloc(m->e, m->cap * sizeof(pb_ent));
    }
    pb_ent *e = &m->e[m->n++];
    memset(e, 0, sizeof(*e));
    e->num = num;
    e->kind = kind;
    return e;
}

static uint8_t *dup_bytes(const uint8_t *p, uint32_t len)
{
    uint8_t *s = (uint8_t *)malloc(len + 1);
    if (len) memcpy(s, p, len);
    s[len] = 0;
    return s;
}

void pb_copy(pb_msg *dst, const pb_msg *src)
{
    if (!dst || !src || dst == src) return;
    pb_clear(dst);
    for (int i = 0; i < src->n; i++)
    {
        const pb_ent *s = &src->e[i];
        pb_ent *d = push(dst, s->num, s->kind);
        d->len = s->len;
        if (s->kind == K_MSG) { d->v.m = pb_new(); pb_copy(d->v.m, s->v.m); }
        else if (s->kind == K_BYTES) d->v.s = dup_bytes(s->v.s, s->len);
        else d->v.u = s->v.u;
    }
}

/* 第 idx 个字段号为 num 的值；idx < 0 取最后一个（单值字段以最后出现的为准） */
static pb_ent *find(pb_msg *m, uint32_t num, int idx)
{
    pb_ent *last = NULL;
    if (!m) return NULL;
    for (int i = 0; i < m->n; i++)
    {
        if (m->e[i].num != num) continue;
        if (idx == 0) return &m->e[i];
        if (idx > 0) idx--;
        else last = &m->e[i];
    }
    return last;
}

int32_t pb_size(pb_msg *m, uint32_t num)
{
    int32_t c = 0;
    if (!m) return 0;
    for (int i = 0; i < m->n; i++)
        if (m->e[i].num == num) c++;
    return c;
}

int32_t pb_has(pb_msg *m, uint32_t num)
{
    return pb_size(m, num) > 0 ? 1 : 0;
}

void pb_clear_field(pb_msg *m, uint32_t num)
{
    int j = 0;
    if (!m) return;
    for (int i = 0; i < m->n; i++)
    {
        if (m->e[i].num == num) ent_free(&m->e[i]);
        else m->e[j++] = m->e[i];
    }
    m->n = j;
}

/* 标量：kind 为 K_VARINT / K_FIX32 / K_FIX64，值按位放在 u 里 */
void pb_set_u(pb_msg *m, uint32_t num, uint32_t kind, uint64_t u)
{
    if (!m) return;
    pb_clear_field(m, num);
    push(m, num, kind)->v.u = u;
}

void pb_add_u(pb_msg *m, uint32_t num, uint32_t kind, uint64_t u)
{
    if (!m) return;
    push(m, num, kind)->v.u = u;
}

uint64_t pb_get_u(pb_msg *m, uint32_t num, int idx)
{
    pb_ent *e = find(m, num, idx);
    return (e && e->kind != K_MSG && e->kind != K_BYTES) ? e->v.u : 0;
}

float pb_f32(uint64_t u)
{
    uint32_t b = (uint32_t)u;
    float f;
    memcpy(&f, &b, 4);
    return f;
}

uint64_t pb_u32f(float f)
{
    uint32_t b;
    memcpy(&b, &f, 4);
    return b;
}

double pb_f64(uint64_t u)
{
    double d;
    memcpy(&d, &u, 8);
    return d;
}

uint64_t pb_u64f(double d)
{
    uint64_t u;
    memcpy(&u, &d, 8);
    return u;
}

/* 字符串：写入时 UTF-16 转 UTF-8，读出 UTF-8 与长度 */
static uint8_t *utf16_to_utf8(const uint16_t *w, uint32_t *outlen)
{
    uint32_t n = 0, cap = 16;
    uint8_t *s = (uint8_t *)malloc(cap);
    for (; w && *w; w++)
    {
        uint32_t c = *w;
        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (w[1] - 0xDC00);
            w++;
        }
        if (n + 5 > cap) { cap *= 2; s = (uint8_t *)realloc(s, cap); }
        if (c < 0x80) s[n++] = (uint8_t)c;
        else if (c < 0x800) { s[n++] = 0xC0 | (c >> 6); s[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { s[n++] = 0xE0 | (c >> 12); s[n++] = 0x80 | ((c >> 6) & 0x3F); s[n++] = 0x80 | (c & 0x3F); }
        else { s[n++] = 0xF0 | (c >> 18); s[n++] = 0x80 | ((c >> 12) & 0x3F); s[n++] = 0x80 | ((c >> 6) & 0x3F); s[n++] = 0x80 | (c & 0x3F); }
    }
    s[n] = 0;
    *outlen = n;
    return s;
}

static void put_bytes(pb_ent *e, uint8_t *s, uint32_t len)
{
    e->v.s = s;
    e->len = len;
}

void pb_set_str(pb_msg *m, uint32_t num, const uint16_t *w, int add)
{
    uint32_t len;
    if (!m) return;
    if (!add) pb_clear_field(m, num);
    uint8_t *s = utf16_to_utf8(w, &len);
    put_bytes(push(m, num, K_BYTES), s, len);
}

void pb_set_bytes(pb_msg *m, uint32_t num, const void *buf, int32_t size, int add)
{
    if (!m) return;
    if (size < 0) size = 0;
    if (!add) pb_clear_field(m, num);
    put_bytes(push(m, num, K_BYTES), dup_bytes((const uint8_t *)buf, (uint32_t)size), (uint32_t)size);
}

const char *pb_get_str(pb_msg *m, uint32_t num, int idx, int32_t *len)
{
    pb_ent *e = find(m, num, idx);
    if (!e || e->kind != K_BYTES)
    {
        if (len) *len = 0;
        return "";
    }
    if (len) *len = (int32_t)e->len;
    return (const char *)e->v.s;
}

void pb_get_bytes(pb_msg *m, uint32_t num, int idx, void *buf, int32_t *len)
{
    int32_t n = 0;
    const char *s = pb_get_str(m, num, idx, &n);
    if (len && *len < n) n = *len;
    if (buf && n > 0) memcpy(buf, s, n);
    if (len) *len = n;
}

/* 子消息：取时不存在则建立（可读可填）；收到的字节在第一次取时解析 */
static pb_msg *as_msg(pb_ent *e)
{
    if (e->kind == K_BYTES)
    {
        pb_msg *m = pb_new();
        if (pb_parse(m, e->v.s, (int32_t)e->len) < 0) pb_clear(m);
        free(e->v.s);
        e->kind = K_MSG;
        e->len = 0;
        e->v.m = m;
    }
    else if (e->kind != K_MSG)
    {
        e->kind = K_MSG;
        e->v.m = pb_new();
    }
    return e->v.m;
}

pb_msg *pb_get_msg(pb_msg *m, uint32_t num, int idx)
{
    pb_ent *e = find(m, num, idx);
    if (e) return as_msg(e);
    if (!m || idx >= 0) return NULL;
    e = push(m, num, K_MSG);
    e->v.m = pb_new();
    return e->v.m;
}

pb_msg *pb_add_msg(pb_msg *m, uint32_t num)
{
    if (!m) return NULL;
    pb_ent *e = push(m, num, K_MSG);
    e->v.m = pb_new();
    return e->v.m;
}

/* 线格式 */
static int varint_len(uint64_t u)
{
    int n = 1;
    while (u >= 0x80) { u >>= 7; n++; }
    return n;
}

static uint8_t *put_varint(uint8_t *p, uint64_t u)
{
    while (u >= 0x80) { *p++ = (uint8_t)(u | 0x80); u >>= 7; }
    *p++ = (uint8_t)u;
    return p;
}

static int cmp_num(const void *a, const void *b)
{
    const pb_ent *x = *(const pb_ent *const *)a, *y = *(const pb_ent *const *)b;
    if (x->num != y->num) return x->num < y->num ? -1 : 1;
    return x < y ? -1 : (x > y);
}

/* 按字段号排序（同号保持先后）的条目表，调用者释放 */
static pb_ent **sorted(pb_msg *m)
{
    pb_ent **v = (pb_ent **)malloc((m->n + 1) * sizeof(pb_ent *));
    for (int i = 0; i < m->n; i++) v[i] = &m->e[i];
    qsort(v, m->n, sizeof(pb_ent *), cmp_num);
    return v;
}

static uint64_t byte_size(pb_msg *m)
{
    uint64_t n = 0;
    for (int i = 0; i < m->n; i++)
    {
        pb_ent *e = &m->e[i];
        uint32_t wt = e->kind == K_MSG ? K_BYTES : e->kind;
        n += varint_len(((uint64_t)e->num << 3) | wt);
        if (e->kind == K_VARINT) n += varint_len(e->v.u);
        else if (e->kind == K_FIX32) n += 4;
        else if (e->kind == K_FIX64) n += 8;
        else
        {
            uint64_t l = e->kind == K_MSG ? byte_size(e->v.m) : e->len;
            n += varint_len(l) + l;
        }
    }
    return n;
}

static uint8_t *write_msg(pb_msg *m, uint8_t *p)
{
    pb_ent **v = sorted(m);
    for (int i = 0; i < m->n; i++)
    {
        pb_ent *e = v[i];
        uint32_t wt = e->kind == K_MSG ? K_BYTES : e->kind;
        p = put_varint(p, ((uint64_t)e->num << 3) | wt);
        if (e->kind == K_VARINT) p = put_varint(p, e->v.u);
        else if (e->kind == K_FIX32 || e->kind == K_FIX64)
        {
            int k = e->kind == K_FIX32 ? 4 : 8;
            for (int b = 0; b < k; b++) *p++ = (uint8_t)(e->v.u >> (8 * b));
        }
        else if (e->kind == K_MSG)
        {
            p = put_varint(p, byte_size(e->v.m));
            p = write_msg(e->v.m, p);
        }
        else
        {
            p = put_varint(p, e->len);
            if (e->len) memcpy(p, e->v.s, e->len);
            p += e->len;
        }
    }
    free(v);
    return p;
}

/* 返回写入的字节数；缓冲区不够返回 -1 */
int32_t pb_serialize(pb_msg *m, void *buf, int32_t size)
{
    if (!m) return -1;
    uint64_t n = byte_size(m);
    if (!buf || size < 0 || n > (uint64_t)size) return -1;
    write_msg(m, (uint8_t *)buf);
    return (int32_t)n;
}

static int get_varint(const uint8_t **p, const uint8_t *end, uint64_t *u)
{
    *u = 0;
    for (int shift = 0; shift < 64; shift += 7)
    {
        if (*p >= end) return -1;
        uint8_t b = *(*p)++;
        *u |= (uint64_t)(b & 0x7F) << shift;
        if (!(b & 0x80)) return 0;
    }
    return -1;
}

/* 解析（先清空）；不是完整消息的字节返回 -1，成功返回 0 */
int32_t pb_parse(pb_msg *m, const void *buf, int32_t size)
{
    const uint8_t *p = (const uint8_t *)buf, *end = p + (size > 0 ? size : 0);
    if (!m || (size > 0 && !buf)) return -1;
    pb_clear(m);
    while (p < end)
    {
        uint64_t key, u = 0;
        if (get_varint(&p, end, &key) < 0) goto bad;
        uint32_t num = (uint32_t)(key >> 3), wt = (uint32_t)(key & 7);
        if (num == 0) goto bad;
        if (wt == K_VARINT)
        {
            if (get_varint(&p, end, &u) < 0) goto bad;
        }
        else if (wt == K_FIX32 || wt == K_FIX64)
        {
            int k = wt == K_FIX32 ? 4 : 8;
            if (end - p < k) goto bad;
            for (int b = 0; b < k; b++) u |= (uint64_t)p[b] << (8 * b);
            p += k;
        }
        else if (wt == K_BYTES)
        {
            if (get_varint(&p, end, &u) < 0 || u > (uint64_t)(end - p)) goto bad;
            put_bytes(push(m, num, K_BYTES), dup_bytes(p, (uint32_t)u), (uint32_t)u);
            p += u;
            continue;
        }
        else goto bad;
        push(m, num, wt)->v.u = u;
    }
    return 0;
bad:
    pb_clear(m);
    return -1;
}

/* 收发包头里的校验标记（NetworkManager.BuildDogFlag） */
PB_EXPORT uint16_t BuildDogFlag(uint32_t count, uint32_t mask)
{
    return (uint16_t)((count ^ mask) & 0xFFFF);
}
